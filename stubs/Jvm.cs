// Stand-in for .NET for Android's runtime (Mono.Android with Java.Interop), which can't be had here:
// the Java 17 JVM that it starts in this process, and the JNI calls that the other stand-in files make.
using System.Collections.Concurrent;
using JvmBridge.Native;
using JvmBridge.Runtime;

namespace Android.Runtime;

static unsafe class Jvm
{
	static readonly JavaVirtualMachine vm = Create ();
	static readonly ConcurrentDictionary<string, IntPtr> classes = new ();
	static readonly ConcurrentDictionary<(IntPtr, string, bool), IntPtr> methods = new ();

	[ThreadStatic] static JavaThreadAttachment? attachment;
	[ThreadStatic] static JavaEnvironment? env;

	internal static JavaEnvironment Env => env ??= (attachment ??= vm.AttachCurrentThread ()).Environment;
	internal static JNINativeInterface_* F => Env.Functions;
	internal static JNINativeInterface_** E => (JNINativeInterface_**) Env.Handle;
	internal static _jobject* P (IntPtr handle) => (_jobject*) handle;

	static JavaVirtualMachine Create ()
	{
		// The JDK that is installed, on whatever CPU this is.
		var libjvm = Directory.GetDirectories ("/usr/lib/jvm", "*17*")
			.Select (jdk => Path.Combine (jdk, "lib/server/libjvm.so"))
			.First (File.Exists);
		var classPath = Directory.GetFiles (AppContext.BaseDirectory, "*.jar").Append ("/usr/share/java/kotlin-stdlib.jar");
		return JavaVirtualMachine.Create (libjvm, ["-Djava.class.path=" + string.Join (':', classPath)]);
	}

	/// <summary>Raises a pending Java exception, cleared, as a managed JavaException.</summary>
	internal static void Check (string operation) => Env.ThrowIfException (operation);

	/// <summary>Leaves a managed exception pending in Java, as a RuntimeException, for a native method to return with.</summary>
	internal static void Throw (Exception error)
	{
		var cls = Class ("java/lang/RuntimeException");
		var message = new jvalue { l = P (Android.Runtime.JNIEnv.NewString (error.ToString ())) };
		F->Throw (E, F->NewObjectA (E, P (cls), (_jmethodID*) Method (cls, "(Ljava/lang/String;)V", false), &message));
	}

	internal static IntPtr Global (IntPtr local) => (IntPtr) F->NewGlobalRef (E, P (local));

	internal static IntPtr Class (string jniName) => classes.GetOrAdd (jniName, name => {
		using var local = Env.FindClass (name);
		return Global (local.Handle);
	});

	/// <summary>Method id from "name.(signature)", or "(signature)" for a constructor.</summary>
	internal static IntPtr Method (IntPtr cls, string encoded, bool isStatic) => methods.GetOrAdd ((cls, encoded, isStatic), key => {
		int dot = encoded.IndexOf ('.');
		return Env.GetMethod (cls, dot < 0 ? "<init>" : encoded [..dot], encoded [(dot + 1)..], isStatic);
	});

	internal static int IdentityHash (IntPtr obj)
	{
		var system = Class ("java/lang/System");
		var value = new jvalue { l = P (obj) };
		return F->CallStaticIntMethodA (E, P (system), (_jmethodID*) Method (system, "identityHashCode.(Ljava/lang/Object;)I", true), &value);
	}

	internal static IntPtr CallStaticObject (string jniClass, string encoded, params IntPtr[] args)
	{
		var cls = Class (jniClass);
		var values = args.Select (a => new jvalue { l = P (a) }).ToArray ();
		fixed (jvalue* v = values) {
			var result = (IntPtr) F->CallStaticObjectMethodA (E, P (cls), (_jmethodID*) Method (cls, encoded, true), v);
			Check (encoded);
			return result;
		}
	}

	internal static float FloatField (Java.Lang.Object self, string jniClass, string name) =>
		Env.GetFloatField (self.Handle, Env.GetField (Class (jniClass), name, "F", false), false);
}
