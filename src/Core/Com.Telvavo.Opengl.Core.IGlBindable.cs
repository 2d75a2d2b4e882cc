using System;
using Android.Runtime;

namespace Com.Telvavo.Opengl.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telvavo.opengl.core']/interface[@name='GlBindable']"
	[global::Android.Runtime.Register ("com/telvavo/opengl/core/GlBindable", DoNotGenerateAcw=true)]
	public partial interface IGlBindable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.core']/interface[@name='GlBindable']/method[@name='bind' and count(parameter)=0]"
		[global::Android.Runtime.Register ("bind", "()V", "")]
		void Bind ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvavo.opengl.core']/interface[@name='GlBindable']/method[@name='unbind' and count(parameter)=0]"
		[global::Android.Runtime.Register ("unbind", "()V", "")]
		void Unbind ();
	}
}
