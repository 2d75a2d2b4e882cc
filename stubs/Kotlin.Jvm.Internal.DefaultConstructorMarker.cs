// Stand-in binding for kotlin.jvm.internal.DefaultConstructorMarker, which a Kotlin binding would
// reference from the Kotlin runtime's bindings; its Java class comes from Debian's kotlin-stdlib.jar.
using Android.Runtime;
using Java.Interop;

namespace Kotlin.Jvm.Internal;

[Register ("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw = true)]
public sealed class DefaultConstructorMarker : Java.Lang.Object
{
	static readonly JniPeerMembers _members = new XAPeerMembers ("kotlin/jvm/internal/DefaultConstructorMarker", typeof (DefaultConstructorMarker));

	internal DefaultConstructorMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	public override JniPeerMembers JniPeerMembers => _members;

	protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

	protected override Type ThresholdType => _members.ManagedPeerType;
}
