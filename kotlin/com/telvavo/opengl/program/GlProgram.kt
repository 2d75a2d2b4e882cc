package com.telvavo.opengl.program

import android.opengl.GLES20
import com.telvavo.opengl.core.GlBindable
import com.telvavo.opengl.draw.GlDrawable

/** A linked GL program; ownsHandle tells whether release deletes it. */
open class GlProgram protected constructor(val handle: Int, private val ownsHandle: Boolean, private vararg val shaders: GlShader) : GlBindable {

    constructor(vararg shaders: GlShader) : this(create(*shaders), true, *shaders)

    constructor(handle: Int) : this(handle, false)

    constructor(vertexShader: String, fragmentShader: String) :
        this(GlShader(GLES20.GL_VERTEX_SHADER, vertexShader), GlShader(GLES20.GL_FRAGMENT_SHADER, fragmentShader))

    override fun bind() = GLES20.glUseProgram(handle)

    override fun unbind() = GLES20.glUseProgram(0)

    @JvmOverloads
    fun draw(drawable: GlDrawable, modelViewProjectionMatrix: FloatArray = identityMatrix()) {
        bind()
        onPreDraw(drawable, modelViewProjectionMatrix)
        onDraw(drawable)
        onPostDraw(drawable)
        unbind()
    }

    open fun onPreDraw(drawable: GlDrawable, modelViewProjectionMatrix: FloatArray) {}

    open fun onDraw(drawable: GlDrawable) = drawable.draw()

    open fun onPostDraw(drawable: GlDrawable) {}

    open fun release() {
        if (ownsHandle) GLES20.glDeleteProgram(handle)
        shaders.forEach { it.release() }
    }

    protected fun getAttribHandle(name: String) = GlProgramLocation(handle, name, false)

    protected fun getUniformHandle(name: String) = GlProgramLocation(handle, name, true)

    companion object {
        /** Links the shaders into a new program and returns its handle. */
        @JvmStatic
        fun create(vararg shaders: GlShader): Int {
            val program = GLES20.glCreateProgram()
            shaders.forEach { GLES20.glAttachShader(program, it.handle) }
            GLES20.glLinkProgram(program)
            return program
        }

        @JvmStatic
        @Deprecated("deprecated", ReplaceWith("create(vararg shaders)"))
        fun create(vertexShaderSource: String, fragmentShaderSource: String): Int =
            create(GlShader(GLES20.GL_VERTEX_SHADER, vertexShaderSource), GlShader(GLES20.GL_FRAGMENT_SHADER, fragmentShaderSource))
    }
}

internal fun identityMatrix() = FloatArray(16) { if (it % 5 == 0) 1f else 0f }
