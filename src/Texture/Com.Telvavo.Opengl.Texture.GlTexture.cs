/*
 * Binds the Java class com.telvavo.opengl.texture.GlTexture. Its public constructor takes no
 * arguments, creates the Java object and attaches it as this peer's handle, while the internal
 * constructor wraps a Java reference that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Telvavo.Opengl.Texture {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvavo.opengl.texture']/class[@name='GlTexture']"
	[global::Android.Runtime.Register ("com/telvavo/opengl/texture/GlTexture", DoNotGenerateAcw=true)]
	public sealed class GlTexture : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class by its JNI name, once for all instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telvavo/opengl/texture/GlTexture", typeof (GlTexture));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This is used as a marker to prevent calling the constructor overload registered for JNI registration.")]
		internal GlTexture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.texture']/class[@name='GlTexture']/constructor[@name='GlTexture' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GlTexture () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the peer already has a Java object; the base was given
			// IntPtr.Zero, so normally it has none.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// With the signature ()V there are no arguments, so null is passed as the argument
			// array to both calls.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef lets SetHandle release the local reference from StartCreateInstance
			// once the peer holds its own reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Must follow SetHandle because it works on this peer's Handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
