// Stand-in for Android's android.opengl.GLES20: a plain renderer that draws nothing. It has only the
// calls the library makes and the constants it reads (real GL values), hands out new ids, keeps each
// shader's source, fails to compile a blank source, gives each name a location, and prints each call
// as one line on standard error.
package android.opengl;

import java.nio.Buffer;
import java.util.Arrays;
import java.util.HashMap;
import java.util.Map;

public class GLES20 {
    public static final int GL_TRIANGLE_STRIP = 0x0005;
    public static final int GL_FLOAT = 0x1406;
    public static final int GL_FRAGMENT_SHADER = 0x8B30;
    public static final int GL_VERTEX_SHADER = 0x8B31;
    public static final int GL_COMPILE_STATUS = 0x8B81;

    private static int lastId;
    private static final Map<Integer, String> sources = new HashMap<>();
    private static final Map<Integer, String> infoLogs = new HashMap<>();
    private static final Map<String, Integer> locations = new HashMap<>();

    private static int log(int result, String call, Object... args) {
        System.err.println((call + Arrays.deepToString(args) + " = " + result).replace("\n", "\\n"));
        return result;
    }

    private static void log(String call, Object... args) {
        System.err.println((call + Arrays.deepToString(args)).replace("\n", "\\n"));
    }

    private static synchronized int newId() {
        return ++lastId;
    }

    public static int glCreateShader(int type) {
        return log(newId(), "glCreateShader", type);
    }

    public static void glShaderSource(int shader, String string) {
        sources.put(shader, string);
        log("glShaderSource", shader, string);
    }

    public static void glCompileShader(int shader) {
        String source = sources.get(shader);
        infoLogs.put(shader, source == null || source.trim().isEmpty() ? "ERROR: 0:1: shader " + shader + " has no source" : "");
        log("glCompileShader", shader);
    }

    public static void glGetShaderiv(int shader, int pname, int[] params, int offset) {
        params[offset] = pname == GL_COMPILE_STATUS && infoLogs.getOrDefault(shader, "").isEmpty() ? 1 : 0;
        log("glGetShaderiv", shader, pname, params[offset]);
    }

    public static String glGetShaderInfoLog(int shader) {
        log("glGetShaderInfoLog", shader);
        return infoLogs.getOrDefault(shader, "");
    }

    public static void glDeleteShader(int shader) {
        sources.remove(shader);
        infoLogs.remove(shader);
        log("glDeleteShader", shader);
    }

    public static int glCreateProgram() {
        return log(newId(), "glCreateProgram");
    }

    public static void glAttachShader(int program, int shader) {
        log("glAttachShader", program, shader);
    }

    public static void glLinkProgram(int program) {
        log("glLinkProgram", program);
    }

    public static void glUseProgram(int program) {
        log("glUseProgram", program);
    }

    public static void glDeleteProgram(int program) {
        log("glDeleteProgram", program);
    }

    private static synchronized int location(int program, String name) {
        return locations.computeIfAbsent(program + ":" + name, key -> locations.size());
    }

    public static int glGetAttribLocation(int program, String name) {
        return log(location(program, name), "glGetAttribLocation", program, name);
    }

    public static int glGetUniformLocation(int program, String name) {
        return log(location(program, name), "glGetUniformLocation", program, name);
    }

    public static void glUniformMatrix4fv(int location, int count, boolean transpose, float[] value, int offset) {
        log("glUniformMatrix4fv", location, count, transpose, value, offset);
    }

    public static void glEnableVertexAttribArray(int index) {
        log("glEnableVertexAttribArray", index);
    }

    public static void glDisableVertexAttribArray(int index) {
        log("glDisableVertexAttribArray", index);
    }

    public static void glVertexAttribPointer(int indx, int size, int type, boolean normalized, int stride, Buffer ptr) {
        log("glVertexAttribPointer", indx, size, type, normalized, stride, ptr);
    }

    public static void glDrawArrays(int mode, int first, int count) {
        log("glDrawArrays", mode, first, count);
    }

    public static void glGenTextures(int n, int[] textures, int offset) {
        for (int i = 0; i < n; i++) {
            textures[offset + i] = newId();
        }
        log("glGenTextures", n, textures, offset);
    }

    public static void glBindTexture(int target, int texture) {
        log("glBindTexture", target, texture);
    }
}
