/*
 * Block that exposes UnityEngine.GL.TRIANGLES as an Int32 output value; it has no entry trigger
 * and no Error path.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("TRIANGLES", "UnityEngine/GL", 
		ParentName = "GL Get"
		)]
	[VisualLogicBlockDescription(@"Return TRIANGLES (Int32) field of GL")]
	public class GLTRIANGLESGet : LogicBlock
	{		
		[ParameterEvents(OnGetValueDelegate="TRIANGLESOut_onGetValue")]
		public Variable TRIANGLES;
		
		/// <summary>
		/// Named in the attribute above; it fills the requested value from GL.TRIANGLES each time
		/// it is called, so nothing is cached.
		/// </summary>
		public void TRIANGLESOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue=UnityEngine.GL.TRIANGLES;
		}

	}	
}
