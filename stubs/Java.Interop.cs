// Stand-in for the Java.Interop part of .NET for Android's runtime: peer members that look up the
// bound Java class and its method ids, and make real JNI calls on it.
using System.Runtime.InteropServices;
using JvmBridge.Native;
using static Android.Runtime.Jvm;

namespace Java.Interop;

// Laid out as JNI's jvalue, so that an array of them is handed to JNI as it is.
[StructLayout (LayoutKind.Explicit, Size = 8)]
public struct JniArgumentValue
{
	[FieldOffset (0)] internal readonly int i;
	[FieldOffset (0)] internal readonly float f;
	[FieldOffset (0)] internal readonly byte z;
	[FieldOffset (0)] internal readonly IntPtr l;

	/// <summary>
	/// Only int, float, bool and IntPtr values can be packed here; Java.Interop's JniArgumentValue
	/// also takes long, double, short, sbyte and char.
	/// </summary>
	public JniArgumentValue (int value) : this () => i = value;
	public JniArgumentValue (float value) : this () => f = value;
	public JniArgumentValue (bool value) : this () => z = value ? (byte) 1 : (byte) 0;
	public JniArgumentValue (IntPtr value) : this () => l = value;
}

public readonly struct JniObjectReference (IntPtr handle)
{
	public IntPtr Handle { get; } = handle;
}

public sealed class JniType (IntPtr handle)
{
	public JniObjectReference PeerReference { get; } = new (handle);
}

public class JniPeerMembers
{
	JniType? jniPeerType;

	public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
	{
		JniPeerTypeName = jniPeerTypeName;
		ManagedPeerType = managedPeerType;
		InstanceMethods = new JniInstanceMethods (this);
		StaticMethods = new JniStaticMethods (this);
	}

	/// <summary>
	/// JniPeerTypeName is internal here, while Java.Interop's JniPeerMembers exposes it publicly.
	/// </summary>
	internal string JniPeerTypeName { get; }
	public Type ManagedPeerType { get; }
	public JniType JniPeerType => jniPeerType ??= new JniType (Class (JniPeerTypeName));
	public JniInstanceMethods InstanceMethods { get; }
	public JniStaticMethods StaticMethods { get; }
}

public sealed unsafe class JniInstanceMethods
{
	readonly JniPeerMembers members;

	internal JniInstanceMethods (JniPeerMembers members) => this.members = members;

	IntPtr Cls => members.JniPeerType.PeerReference.Handle;
	_jmethodID* Id (string encoded) => (_jmethodID*) Method (Cls, encoded, false);

	// Any other type is called nonvirtually on its nearest bound Java class: a bound subclass gets its
	// Java override, and a managed subclass calling its base gets Java's code, not its own override again.
	bool Virtual (Java.Lang.Object self) => self.GetType () == members.ManagedPeerType;

	/// <summary>
	/// Makes the bound Java object, or for a managed subclass an uninitialised object of its Java
	/// callable wrapper, whose constructor FinishCreateInstance runs once the peer is attached.
	/// </summary>
	public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
	{
		IntPtr result;
		if (declaringType == members.ManagedPeerType)
			result = (IntPtr) F->NewObjectA (E, P (Cls), Id (constructorSignature), (jvalue*) parameters);
		else
			result = (IntPtr) F->AllocObject (E, P (CallableWrappers.ClassFor (declaringType, members)));
		Check (constructorSignature);
		return new JniObjectReference (result);
	}

	public void FinishCreateInstance (string constructorSignature, Java.Lang.Object self, JniArgumentValue* parameters)
	{
		if (Virtual (self))
			return;
		var cls = CallableWrappers.ClassFor (self.GetType (), members);
		F->CallNonvirtualVoidMethodA (E, P (self.Handle), P (cls), (_jmethodID*) Method (cls, constructorSignature, false), (jvalue*) parameters);
		Check (constructorSignature);
	}

	public void InvokeNonvirtualVoidMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
	{
		F->CallNonvirtualVoidMethodA (E, P (self.Handle), P (Cls), Id (encodedMember), (jvalue*) parameters);
		Check (encodedMember);
	}

	public int InvokeNonvirtualInt32Method (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
	{
		var result = F->CallNonvirtualIntMethodA (E, P (self.Handle), P (Cls), Id (encodedMember), (jvalue*) parameters);
		Check (encodedMember);
		return result;
	}

	public float InvokeNonvirtualSingleMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
	{
		var result = F->CallNonvirtualFloatMethodA (E, P (self.Handle), P (Cls), Id (encodedMember), (jvalue*) parameters);
		Check (encodedMember);
		return result;
	}

	public bool InvokeNonvirtualBooleanMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
	{
		var result = F->CallNonvirtualBooleanMethodA (E, P (self.Handle), P (Cls), Id (encodedMember), (jvalue*) parameters);
		Check (encodedMember);
		return result != 0;
	}

	public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
	{
		var result = (IntPtr) F->CallNonvirtualObjectMethodA (E, P (self.Handle), P (Cls), Id (encodedMember), (jvalue*) parameters);
		Check (encodedMember);
		return new JniObjectReference (result);
	}

	/// <summary>
	/// Only void, float and boolean have virtual forms here; Java.Interop's JniInstanceMethods also
	/// has InvokeVirtualInt32Method, InvokeVirtualObjectMethod and forms for the other primitive
	/// types.
	/// </summary>
	public void InvokeVirtualVoidMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
	{
		if (!Virtual (self)) {
			self.JniPeerMembers.InstanceMethods.InvokeNonvirtualVoidMethod (encodedMember, self, parameters);
			return;
		}
		F->CallVoidMethodA (E, P (self.Handle), Id (encodedMember), (jvalue*) parameters);
		Check (encodedMember);
	}

	public float InvokeVirtualSingleMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
	{
		if (!Virtual (self))
			return self.JniPeerMembers.InstanceMethods.InvokeNonvirtualSingleMethod (encodedMember, self, parameters);
		var result = F->CallFloatMethodA (E, P (self.Handle), Id (encodedMember), (jvalue*) parameters);
		Check (encodedMember);
		return result;
	}

	public bool InvokeVirtualBooleanMethod (string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
	{
		if (!Virtual (self))
			return self.JniPeerMembers.InstanceMethods.InvokeNonvirtualBooleanMethod (encodedMember, self, parameters);
		var result = F->CallBooleanMethodA (E, P (self.Handle), Id (encodedMember), (jvalue*) parameters);
		Check (encodedMember);
		return result != 0;
	}
}

public sealed unsafe class JniStaticMethods
{
	readonly JniPeerMembers members;

	internal JniStaticMethods (JniPeerMembers members) => this.members = members;

	/// <summary>
	/// Only the int-returning static call exists here; Java.Interop's JniStaticMethods also invokes
	/// static void, boolean, float, object and other methods.
	/// </summary>
	public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters)
	{
		var cls = members.JniPeerType.PeerReference.Handle;
		var result = F->CallStaticIntMethodA (E, P (cls), (_jmethodID*) Method (cls, encodedMember, true), (jvalue*) parameters);
		Check (encodedMember);
		return result;
	}
}
