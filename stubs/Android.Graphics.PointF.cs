// Stand-in binding for Android's android.graphics.PointF, which the host framework binds in
// Mono.Android: its Java class is the small replacement in android/graphics/PointF.java.
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics;

[Register ("android/graphics/PointF", DoNotGenerateAcw = true)]
public class PointF : Java.Lang.Object
{
	static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/PointF", typeof (PointF));

	protected PointF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[Register (".ctor", "(FF)V", "")]
	public unsafe PointF (float x, float y) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "(FF)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (x);
		__args [1] = new JniArgumentValue (y);
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
	}

	public override JniPeerMembers JniPeerMembers => _members;

	protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

	protected override Type ThresholdType => _members.ManagedPeerType;

	/// <summary>
	/// X and Y only read the Java fields here; in Mono.Android the bound x and y fields can also be
	/// set.
	/// </summary>
	public float X => Jvm.FloatField (this, "android/graphics/PointF", "x");

	public float Y => Jvm.FloatField (this, "android/graphics/PointF", "y");
}
