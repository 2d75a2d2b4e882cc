package com.telvavo.opengl.program

import android.opengl.GLES20

/** The location of an attribute or uniform of a program, looked up by its name. */
class GlProgramLocation(program: Int, val name: String, uniform: Boolean) {
    val location: Int = if (uniform) GLES20.glGetUniformLocation(program, name) else GLES20.glGetAttribLocation(program, name)
}
