// Stand-in for Java.Lang.Object of .NET for Android's runtime: a managed peer that holds a global
// reference to its Java object, and the table that finds the peer again from a Java reference.
using System.Reflection;
using Android.Runtime;
using static Android.Runtime.Jvm;

namespace Java.Lang;

public abstract class Object
{
	static readonly Dictionary<int, List<Object>> peers = new ();

	protected Object (IntPtr javaReference, JniHandleOwnership transfer) => SetHandle (javaReference, transfer);

	protected static IntPtr class_ref => Class ("java/lang/Object");

	public IntPtr Handle { get; private set; }

	public abstract Java.Interop.JniPeerMembers JniPeerMembers { get; }

	protected abstract IntPtr ThresholdClass { get; }

	protected abstract Type ThresholdType { get; }

	protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
	{
		if (value == IntPtr.Zero)
			return;
		Handle = Global (value);
		if (transfer == JniHandleOwnership.TransferLocalRef)
			JNIEnv.DeleteLocalRef (value);
		var hash = IdentityHash (Handle);
		lock (peers) {
			if (!peers.TryGetValue (hash, out var list))
				peers [hash] = list = [];
			list.Add (this);
		}
	}

	static Object? Find (IntPtr handle)
	{
		var hash = IdentityHash (handle);
		lock (peers)
			return peers.TryGetValue (hash, out var list) ? list.Find (peer => Env.IsSameObject (peer.Handle, handle)) : null;
	}

	/// <summary>The managed peer of the Java object, e.g. the managed subclass running a callback.</summary>
	public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class =>
		GetObject<T> (handle, transfer);

	public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
	{
		if (handle == IntPtr.Zero)
			return null;
		if (Find (handle) is Object peer) {
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			return (T) (object) peer;
		}
		const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		return (T) Activator.CreateInstance (typeof (T), flags, null, [handle, transfer], null)!;
	}
}
