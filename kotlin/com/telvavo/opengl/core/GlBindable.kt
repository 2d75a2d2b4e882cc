package com.telvavo.opengl.core

/** Something that is bound to the GL state before use and unbound after. */
interface GlBindable {
    fun bind()
    fun unbind()
}
