package com.telvavo.opengl.geometry

import android.graphics.PointF

/** A point that carries the index of the vertex it stands for. */
class IndexedPointF(val index: Int, x: Float, y: Float) : PointF(x, y)
