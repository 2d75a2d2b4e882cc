package com.telvavo.opengl.draw

import android.opengl.GLES20
import java.nio.ByteBuffer
import java.nio.ByteOrder
import java.nio.FloatBuffer

/** Vertices of coordsPerVertex floats each, drawn with glDrawArrays in the given mode. */
open class GlDrawable(vertices: FloatArray, val coordsPerVertex: Int, private val mode: Int) {
    val vertexCount: Int = vertices.size / coordsPerVertex
    val vertexBuffer: FloatBuffer = floatBufferOf(vertices)

    fun draw() = GLES20.glDrawArrays(mode, 0, vertexCount)
}

internal fun floatBufferOf(values: FloatArray): FloatBuffer =
    ByteBuffer.allocateDirect(values.size * 4).order(ByteOrder.nativeOrder()).asFloatBuffer().apply {
        put(values)
        position(0)
    }
