/*
 * Binds the Java class com.telvavo.opengl.draw.GlDrawable as a base for drawables such as
 * Gl2dDrawable; with no public constructor, managed code gets instances only by wrapping existing
 * Java references or through subclasses.
 */
using System;
using Android.Runtime;

namespace Com.Telvavo.Opengl.Draw {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvavo.opengl.draw']/class[@name='GlDrawable']"
	[global::Android.Runtime.Register ("com/telvavo/opengl/draw/GlDrawable", DoNotGenerateAcw=true)]
	public class GlDrawable : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telvavo/opengl/draw/GlDrawable", typeof (GlDrawable));

		/// <summary>
		/// Hides the inherited class_ref with the handle of GlDrawable's own Java class, which
		/// _members looks up.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Protected so that subclasses such as Gl2dDrawable can hand their Java reference and its
		/// ownership up to Java.Lang.Object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "This is used as a marker to prevent calling the constructor overload registered for JNI registration.")]
		protected GlDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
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

		/// <summary>
		/// Both threshold properties report this class's own binding, so each bound subclass
		/// overrides them with its own.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
