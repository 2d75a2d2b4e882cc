package com.telvavo.opengl.texture

import android.opengl.GLES11Ext
import android.opengl.GLES20
import com.telvavo.opengl.core.GlBindable

/** A GL texture name, bound and unbound on its target. */
class GlTexture @JvmOverloads constructor(val target: Int = GLES11Ext.GL_TEXTURE_EXTERNAL_OES) : GlBindable {
    val handle: Int = IntArray(1).also { GLES20.glGenTextures(1, it, 0) }[0]

    override fun bind() = GLES20.glBindTexture(target, handle)

    override fun unbind() = GLES20.glBindTexture(target, 0)
}
