package com.telvavo.opengl.draw

import android.opengl.GLES20

/** x, y vertices drawn as a triangle strip, e.g. a rectangle from four corners. */
class Gl2dDrawable(private val vertices: FloatArray) : GlDrawable(vertices, 2, GLES20.GL_TRIANGLE_STRIP) {
    fun x(vertex: Int) = vertices[vertex * 2]
    fun y(vertex: Int) = vertices[vertex * 2 + 1]

    val minX = (0 until vertexCount).map { x(it) }.min() ?: 0f
    val maxX = (0 until vertexCount).map { x(it) }.max() ?: 0f
    val minY = (0 until vertexCount).map { y(it) }.min() ?: 0f
    val maxY = (0 until vertexCount).map { y(it) }.max() ?: 0f
}
