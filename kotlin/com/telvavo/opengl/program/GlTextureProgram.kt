package com.telvavo.opengl.program

import android.opengl.GLES20
import com.telvavo.opengl.draw.Gl2dDrawable
import com.telvavo.opengl.draw.GlDrawable
import com.telvavo.opengl.draw.floatBufferOf
import com.telvavo.opengl.texture.GlTexture

/** A program that draws a texture on a drawable, with a texture coordinate computed for each vertex. */
open class GlTextureProgram protected constructor(
    handle: Int,
    ownsHandle: Boolean,
    vertexPositionName: String,
    vertexMvpMatrixName: String,
    textureCoordsName: String,
    textureTransformName: String
) : GlProgram(handle, ownsHandle) {

    @JvmOverloads
    constructor(
        handle: Int,
        vertexPositionName: String = POSITION,
        vertexMvpMatrixName: String = MVP_MATRIX,
        textureCoordsName: String = TEXTURE_COORDS,
        textureTransformName: String = TEXTURE_TRANSFORM
    ) : this(handle, false, vertexPositionName, vertexMvpMatrixName, textureCoordsName, textureTransformName)

    @JvmOverloads
    constructor(
        vertexShader: String = SIMPLE_VERTEX_SHADER,
        fragmentShader: String = SIMPLE_FRAGMENT_SHADER,
        vertexPositionName: String = POSITION,
        vertexMvpMatrixName: String = MVP_MATRIX,
        textureCoordsName: String = TEXTURE_COORDS,
        textureTransformName: String = TEXTURE_TRANSFORM
    ) : this(
        create(GlShader(GLES20.GL_VERTEX_SHADER, vertexShader), GlShader(GLES20.GL_FRAGMENT_SHADER, fragmentShader)),
        true, vertexPositionName, vertexMvpMatrixName, textureCoordsName, textureTransformName
    )

    private val positionLocation = getAttribHandle(vertexPositionName)
    private val mvpMatrixLocation = getUniformHandle(vertexMvpMatrixName)
    private val textureCoordsLocation = getAttribHandle(textureCoordsName)
    private val textureTransformLocation = getUniformHandle(textureTransformName)

    var texture: GlTexture? = null

    var textureTransform: FloatArray = identityMatrix()

    override fun onPreDraw(drawable: GlDrawable, modelViewProjectionMatrix: FloatArray) {
        texture?.bind()
        GLES20.glUniformMatrix4fv(mvpMatrixLocation.location, 1, false, modelViewProjectionMatrix, 0)
        GLES20.glUniformMatrix4fv(textureTransformLocation.location, 1, false, textureTransform, 0)
        GLES20.glEnableVertexAttribArray(positionLocation.location)
        GLES20.glVertexAttribPointer(positionLocation.location, drawable.coordsPerVertex, GLES20.GL_FLOAT, false, 0, drawable.vertexBuffer)
        if (drawable is Gl2dDrawable) {
            val coords = FloatArray(drawable.vertexCount * 2)
            for (vertex in 0 until drawable.vertexCount) {
                coords[vertex * 2] = computeTextureCoordinate(vertex, drawable, drawable.x(vertex), drawable.minX, drawable.maxX, true)
                coords[vertex * 2 + 1] = computeTextureCoordinate(vertex, drawable, drawable.y(vertex), drawable.minY, drawable.maxY, false)
            }
            GLES20.glEnableVertexAttribArray(textureCoordsLocation.location)
            GLES20.glVertexAttribPointer(textureCoordsLocation.location, 2, GLES20.GL_FLOAT, false, 0, floatBufferOf(coords))
        }
    }

    override fun onPostDraw(drawable: GlDrawable) {
        GLES20.glDisableVertexAttribArray(positionLocation.location)
        GLES20.glDisableVertexAttribArray(textureCoordsLocation.location)
        texture?.unbind()
    }

    /** Maps value from [min, max], the drawable's extent on that axis, to [0, 1]. */
    protected open fun computeTextureCoordinate(vertex: Int, drawable: Gl2dDrawable, value: Float, min: Float, max: Float, horizontal: Boolean): Float =
        (value - min) / (max - min)

    companion object {
        const val SIMPLE_VERTEX_SHADER = "uniform mat4 uMVPMatrix;\nuniform mat4 uTexMatrix;\nattribute vec4 aPosition;\n" +
            "attribute vec4 aTextureCoord;\nvarying vec2 vTextureCoord;\nvoid main() {\n" +
            "    gl_Position = uMVPMatrix * aPosition;\n    vTextureCoord = (uTexMatrix * aTextureCoord).xy;\n}\n"

        const val SIMPLE_FRAGMENT_SHADER = "#extension GL_OES_EGL_image_external : require\nprecision mediump float;\n" +
            "varying vec2 vTextureCoord;\nuniform samplerExternalOES sTexture;\nvoid main() {\n" +
            "    gl_FragColor = texture2D(sTexture, vTextureCoord);\n}\n"

        private const val POSITION = "aPosition"
        private const val MVP_MATRIX = "uMVPMatrix"
        private const val TEXTURE_COORDS = "aTextureCoord"
        private const val TEXTURE_TRANSFORM = "uTexMatrix"
    }
}
