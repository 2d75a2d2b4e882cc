// Part of the stand-in for .NET for Android's runtime: compiles the Java subclass that stands for a
// managed subclass (its Java callable wrapper) from source at run time, with the JDK's compiler, and
// loads it beside the classes on the class path.
package mono.android;

import java.io.File;
import java.net.URL;
import java.net.URLClassLoader;
import java.nio.file.Files;
import java.nio.file.Path;
import javax.tools.ToolProvider;

public class WrapperCompiler {
    public static Class<?> compile(String className, String source) throws Exception {
        Path dir = Files.createTempDirectory("wrapper");
        Path file = dir.resolve(className + ".java");
        Files.writeString(file, source);
        String classPath = System.getProperty("java.class.path");
        int result = ToolProvider.getSystemJavaCompiler().run(null, null, null, "-cp", classPath, "-d", dir.toString(), file.toString());
        if (result != 0) {
            throw new IllegalStateException("Could not compile the wrapper " + className);
        }
        URLClassLoader loader = new URLClassLoader(new URL[] { dir.toUri().toURL() }, WrapperCompiler.class.getClassLoader());
        return loader.loadClass(className);
    }
}
