/*
 * Binds the Java class com.telvavo.opengl.program.GlShader, built from an int shader type and a
 * source string. The constructor turns the source into a Java string and packs both values into a
 * two-slot argument array matching the signature (ILjava/lang/String;)V. It then creates the Java
 * object, attaches it as this peer's handle, finishes construction and frees the temporary string
 * reference.
 */
using System;
using Android.Runtime;

namespace Com.Telvavo.Opengl.Program {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlShader']"
	[global::Android.Runtime.Register ("com/telvavo/opengl/program/GlShader", DoNotGenerateAcw=true)]
	public sealed class GlShader : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telvavo/opengl/program/GlShader", typeof (GlShader));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This is used as a marker to prevent calling the constructor overload registered for JNI registration.")]
		internal GlShader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvavo.opengl.program']/class[@name='GlShader']/constructor[@name='GlShader' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe GlShader (int type, string? source) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base received IntPtr.Zero, so Handle is normally zero here; a nonzero one means
			// the peer is already attached and no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_source = global::Android.Runtime.JNIEnv.NewString (source);
			try {
				const string __id = "(ILjava/lang/String;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Slot order must follow the signature: the int type first, then the string
				// reference.
				__args [0] = new global::Java.Interop.JniArgumentValue (type);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_source);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle has to be set before FinishCreateInstance, which for a managed
				// subclass calls the Java constructor on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees the local string reference whether or not construction throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_source);
			}
		}
	}
}
