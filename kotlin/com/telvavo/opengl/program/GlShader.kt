package com.telvavo.opengl.program

import android.opengl.GLES20

/** One compiled shader of the given type (GL_VERTEX_SHADER or GL_FRAGMENT_SHADER). */
class GlShader(val type: Int, source: String) {
    val handle: Int = GLES20.glCreateShader(type)

    init {
        GLES20.glShaderSource(handle, source)
        GLES20.glCompileShader(handle)
        val status = IntArray(1)
        GLES20.glGetShaderiv(handle, GLES20.GL_COMPILE_STATUS, status, 0)
        if (status[0] == 0) {
            val log = GLES20.glGetShaderInfoLog(handle)
            GLES20.glDeleteShader(handle)
            throw RuntimeException("Could not compile shader $type: $log")
        }
    }

    fun release() = GLES20.glDeleteShader(handle)
}
