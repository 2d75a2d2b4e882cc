// Stand-in for the Java callable wrappers that .NET for Android's build generates: for a managed
// subclass of a bound class, a Java subclass whose overridden methods are native and registered to
// the delegates that their Register connectors return. It is made once per type, at run time.
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Android.Runtime;
using static Android.Runtime.Jvm;

namespace Java.Interop;

static class CallableWrappers
{
	const BindingFlags AllInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
	static readonly ConcurrentDictionary<Type, IntPtr> classes = new ();

	internal static IntPtr ClassFor (Type type, JniPeerMembers members) => classes.GetOrAdd (type, t => Make (t, members));

	static IntPtr Make (Type type, JniPeerMembers members)
	{
		// Names here are managed_ plus the full type name in the default package, unlike the
		// build, whose default package names come from a CRC-64 hash.
		var name = "managed_" + type.FullName!.Replace ('.', '_').Replace ('+', '_');
		var source = new StringBuilder ($"public class {name} extends {members.JniPeerTypeName.Replace ('/', '.').Replace ('$', '.')} {{\n");
		foreach (var ctor in members.ManagedPeerType.GetConstructors (AllInstance)) {
			if (ctor.GetCustomAttribute<RegisterAttribute> ()?.Signature is string signature) {
				var types = JavaTypes (signature);
				var arguments = string.Join (", ", types.SkipLast (1).Select ((_, i) => "p" + i));
				source.Append ($"  public {name}({Parameters (types)}) {{ super({arguments}); }}\n");
			}
		}
		var natives = new Dictionary<string, Delegate> ();
		for (var t = type; t != members.ManagedPeerType; t = t.BaseType!) {
			foreach (var method in t.GetMethods (AllInstance)) {
				var register = method.GetBaseDefinition ().GetCustomAttribute<RegisterAttribute> ();
				if (method.GetBaseDefinition () == method || string.IsNullOrEmpty (register?.Connector) || natives.ContainsKey (register.Name + register.Signature))
					continue;
				var connector = method.GetBaseDefinition ().DeclaringType!.GetMethod (register.Connector, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!;
				natives [register.Name + register.Signature] = (Delegate) connector.Invoke (null, null)!;
				var types = JavaTypes (register.Signature!);
				source.Append ($"  public native {types [^1]} {register.Name}({Parameters (types)});\n");
			}
		}
		source.Append ("}\n");

		using var nameString = Env.NewString (name);
		using var sourceString = Env.NewString (source.ToString ());
		var cls = CallStaticObject ("mono/android/WrapperCompiler", "compile.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/Class;", nameString.Handle, sourceString.Handle);
		var result = Global (cls);
		JNIEnv.DeleteLocalRef (cls);
		foreach (var (key, callback) in natives) {
			int paren = key.IndexOf ('(');
			Env.RegisterNative (result, key [..paren], key [paren..], Marshal.GetFunctionPointerForDelegate (callback));
		}
		return result;
	}

	static string Parameters (List<string> types) => string.Join (", ", types.SkipLast (1).Select ((type, i) => $"{type} p{i}"));

	/// <summary>The Java types of a JNI signature's parameters, then of its return value.</summary>
	static List<string> JavaTypes (string signature)
	{
		var types = new List<string> ();
		for (int i = 1; i < signature.Length; i++) {
			if (signature [i] == ')')
				continue;
			int dimensions = 0;
			for (; signature [i] == '['; i++)
				dimensions++;
			var type = signature [i] switch {
				'I' => "int",
				'F' => "float",
				'Z' => "boolean",
				'V' => "void",
				'L' => signature [(i + 1)..(i = signature.IndexOf (';', i))].Replace ('/', '.').Replace ('$', '.'),
				var other => throw new NotSupportedException ($"JNI type {other} in {signature}"),
			};
			types.Add (type + string.Concat (Enumerable.Repeat ("[]", dimensions)));
		}
		return types;
	}
}
