// Stand-in for Android's android.opengl.GLES11Ext: only the constant the library reads, with its real GL value.
package android.opengl;

public class GLES11Ext {
    public static final int GL_TEXTURE_EXTERNAL_OES = 0x8D65;
}
