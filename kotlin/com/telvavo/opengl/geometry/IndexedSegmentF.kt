package com.telvavo.opengl.geometry

/** A segment whose endpoints carry the indices i and j. */
class IndexedSegmentF(val i: Int, val j: Int, ix: Float, iy: Float, jx: Float, jy: Float) : SegmentF(ix, iy, jx, jy) {

    constructor(i: IndexedPointF, j: IndexedPointF) : this(i.index, j.index, i.x, i.y, j.x, j.y)

    fun hasIndex(index: Int): Boolean = index == i || index == j
}
