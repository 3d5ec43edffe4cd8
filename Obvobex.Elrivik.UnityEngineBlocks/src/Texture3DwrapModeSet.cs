/*
 * Sets the wrap mode of a Texture3D from a TextureWrapMode graph value and passes the texture on
 * through Texture3DOut. In tests the input with Unity's null comparison. A present texture gets
 * wrapModeIn assigned and is stored, and the unnamed trigger fires. A missing one sets
 * errorMessage and fires Error, leaving the texture and Texture3DOut unchanged.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets wrapMode (TextureWrapMode) property of Texture3D
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets wrapMode (TextureWrapMode) property of Texture3D")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("wrapMode", "UnityEngine/Texture3D", ParentName="[Inherited] Texture3D Set")]
	public class Texture3DwrapModeSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable Texture3DIn;
		
		/// <summary>
		/// In reads this through a TextureWrapMode cast, so it is expected to hold that enum.
		/// </summary>
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Value, typeof(UnityEngine.TextureWrapMode), Name="wrapMode")]
		public Obvobex.Elrivik.Runtime.Variable wrapModeIn;
		
		public Obvobex.Elrivik.Runtime.Variable Texture3DOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger( "Error" );
		}
		
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			bool isNotNull = false;
			UnityEngine.Texture3D Texture3Dvalue = Texture3DIn.Value as UnityEngine.Texture3D;
			// isNotNull is true when a texture is present. Destroyed Unity objects compare equal to
			// null.
			isNotNull = ((UnityEngine.Object)Texture3Dvalue != (UnityEngine.Object)null);
			if((isNotNull == false))
			{
				errorMessage.Value = "Texture3D is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				// Unity applies this one value to the U, V and W axes together; for example, Clamp
				// stops the volume from tiling on every axis.
				Texture3Dvalue.wrapMode = (UnityEngine.TextureWrapMode)wrapModeIn.Value;
				
				// Holds the same texture after its wrap mode has changed.
				Texture3DOut.Value = Texture3Dvalue;
				this.ActivateTrigger();
				return;
			}
		}
		
	}
	
}
