/*
 * Reads the wrap mode of a Texture3D into a TextureWrapMode output for a visual logic graph. In
 * tests the input with Unity's null comparison. It then either writes wrapMode to wrapmodeOut and
 * fires the unnamed trigger, or writes errorMessage and fires the Error output registered in
 * OnInitializeDefaultData.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return wrapMode (TextureWrapMode) property of Texture3D
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return wrapMode (TextureWrapMode) property of Texture3D")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("wrapMode", "UnityEngine/Texture3D", ParentName="[Inherited] Texture3D Get")]
	public class Texture3DwrapModeGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable Texture3DIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.TextureWrapMode), Name="wrapMode")]
		public Obvobex.Elrivik.Runtime.Variable wrapmodeOut;
		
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
			// An input that is empty or not a Texture3D arrives here as null from the 'as' cast
			// and fails this test.
			isNotNull = ((UnityEngine.Object)Texture3Dvalue != (UnityEngine.Object)null);
			if((isNotNull == false))
			{
				errorMessage.Value = "Texture3D is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				
				// Repeat tiles the texture beyond the 0 to 1 coordinate range, while Clamp repeats
				// the edge texels instead.
				wrapmodeOut.Value = Texture3Dvalue.wrapMode;
				this.ActivateTrigger();
				return;
			}
		}
		
	}
	
}
