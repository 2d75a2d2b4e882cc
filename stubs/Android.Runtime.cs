// Stand-in for the Android.Runtime part of .NET for Android's runtime: only the members that the
// bindings call, doing real JNI work in the JVM that Jvm.cs starts.
using System.Linq.Expressions;
using System.Reflection;
using static Android.Runtime.Jvm;

namespace Android.Runtime;

[AttributeUsage (AttributeTargets.All, AllowMultiple = false)]
public sealed class RegisterAttribute : Attribute
{
	public RegisterAttribute (string name) => Name = name;

	public RegisterAttribute (string name, string signature, string connector) : this (name)
	{
		Signature = signature;
		Connector = connector;
	}

	public string Name { get; }
	public string? Signature { get; }
	public string? Connector { get; }
	public bool DoNotGenerateAcw { get; set; }
}

public enum JniHandleOwnership
{
	DoNotTransfer = 0,
	/// <summary>
	/// This stub has only these two members; the JniHandleOwnership of .NET for Android also has
	/// TransferGlobalRef.
	/// </summary>
	TransferLocalRef = 1,
}

public class XAPeerMembers : Java.Interop.JniPeerMembers
{
	public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
	{
	}
}

public static class JNINativeWrapper
{
	/// <summary>
	/// The delegate that Java's native method is registered to: it runs dlg, and a managed exception
	/// that dlg throws is handed to Java instead of ending the process.
	/// </summary>
	public static Delegate CreateDelegate (Delegate dlg)
	{
		var invoke = dlg.GetType ().GetMethod ("Invoke")!;
		var parameters = invoke.GetParameters ().Select (p => Expression.Parameter (p.ParameterType)).ToArray ();
		var error = Expression.Parameter (typeof (Exception));
		var handed = Expression.Block (Expression.Call (typeof (Jvm).GetMethod (nameof (Jvm.Throw), BindingFlags.Static | BindingFlags.NonPublic)!, error), Expression.Default (invoke.ReturnType));
		var body = Expression.TryCatch (Expression.Invoke (Expression.Constant (dlg), parameters), Expression.Catch (error, handed));
		return Expression.Lambda (dlg.GetType (), body, parameters).Compile ();
	}
}

public static unsafe class JNIEnv
{
	public static IntPtr NewString (string? text)
	{
		if (text == null)
			return IntPtr.Zero;
		fixed (char* chars = text)
			return (IntPtr) F->NewString (E, (ushort*) chars, text.Length);
	}

	public static void DeleteLocalRef (IntPtr handle)
	{
		if (handle != IntPtr.Zero)
			F->DeleteLocalRef (E, P (handle));
	}

	public static IntPtr NewArray (float[]? array)
	{
		if (array == null)
			return IntPtr.Zero;
		var result = (IntPtr) F->NewFloatArray (E, array.Length);
		CopyArray (array, result);
		return result;
	}

	public static IntPtr NewArray<T> (T[]? array) where T : Java.Lang.Object
	{
		if (array == null)
			return IntPtr.Zero;
		var elementClass = Class (typeof (T).GetCustomAttribute<RegisterAttribute> ()!.Name);
		var result = (IntPtr) F->NewObjectArray (E, array.Length, P (elementClass), null);
		for (int i = 0; i < array.Length; i++)
			F->SetObjectArrayElement (E, P (result), i, P (array [i]?.Handle ?? IntPtr.Zero));
		return result;
	}

	public static Array? GetArray (IntPtr array, JniHandleOwnership transfer, Type elementType)
	{
		if (array == IntPtr.Zero)
			return null;
		// Only float elements are copied here and any other element type throws
		// NotSupportedException, while .NET for Android's JNIEnv.GetArray also converts other
		// primitive and object arrays.
		if (elementType != typeof (float))
			throw new NotSupportedException ($"Arrays of {elementType} are not supported.");
		var result = new float [F->GetArrayLength (E, P (array))];
		CopyArray (array, result);
		if (transfer == JniHandleOwnership.TransferLocalRef)
			DeleteLocalRef (array);
		return result;
	}

	public static void CopyArray (IntPtr src, float[] dest)
	{
		fixed (float* values = dest)
			F->GetFloatArrayRegion (E, P (src), 0, dest.Length, values);
	}

	public static void CopyArray (float[] src, IntPtr dest)
	{
		fixed (float* values = src)
			F->SetFloatArrayRegion (E, P (dest), 0, src.Length, values);
	}

	public static void CopyArray<T> (IntPtr src, T[] dest) where T : Java.Lang.Object
	{
		for (int i = 0; i < dest.Length; i++)
			dest [i] = Java.Lang.Object.GetObject<T> ((IntPtr) F->GetObjectArrayElement (E, P (src), i), JniHandleOwnership.TransferLocalRef)!;
	}
}
