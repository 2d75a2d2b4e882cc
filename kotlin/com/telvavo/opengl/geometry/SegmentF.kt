package com.telvavo.opengl.geometry

import android.graphics.PointF

/** A 2D segment from endpoint i to endpoint j. */
open class SegmentF(val ix: Float, val iy: Float, val jx: Float, val jy: Float) {

    constructor(i: PointF, j: PointF) : this(i.x, i.y, j.x, j.y)

    val length: Float
        get() = Math.hypot((jx - ix).toDouble(), (jy - iy).toDouble()).toFloat()

    /** True when the two closed segments share at least one point. */
    open fun intersects(other: SegmentF): Boolean {
        val o1 = orientation(other.ix, other.iy)
        val o2 = orientation(other.jx, other.jy)
        val o3 = other.orientation(ix, iy)
        val o4 = other.orientation(jx, jy)
        if (o1 != o2 && o3 != o4) return true
        return o1 == 0 && boundsContain(other.ix, other.iy) || o2 == 0 && boundsContain(other.jx, other.jy) ||
            o3 == 0 && other.boundsContain(ix, iy) || o4 == 0 && other.boundsContain(jx, jy)
    }

    /** 1 when (x, y) lies left of the directed segment i to j, -1 when right, 0 when on its line. */
    fun orientation(x: Float, y: Float): Int =
        Math.signum((jx - ix) * (y - iy) - (jy - iy) * (x - ix)).toInt()

    private fun boundsContain(x: Float, y: Float): Boolean =
        x >= Math.min(ix, jx) && x <= Math.max(ix, jx) && y >= Math.min(iy, jy) && y <= Math.max(iy, jy)
}
