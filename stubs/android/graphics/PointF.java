// Stand-in for Android's android.graphics.PointF, which the host framework provides on a device:
// a small working replacement with only what the library and its bindings use.
package android.graphics;

public class PointF {
    public float x;
    public float y;

    public PointF(float x, float y) {
        this.x = x;
        this.y = y;
    }
}
