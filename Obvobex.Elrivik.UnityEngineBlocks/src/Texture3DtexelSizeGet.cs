/*
 * Reads the texel size of a Texture3D into a Vector2 output for a visual logic graph. In tests the
 * input with Unity's null comparison. It then either writes texelSize to texelsizeOut and fires
 * the unnamed trigger, or writes errorMessage and fires the Error output registered in
 * OnInitializeDefaultData.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return texelSize (Vector2) property of Texture3D
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return texelSize (Vector2) property of Texture3D")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("texelSize", "UnityEngine/Texture3D", ParentName="[Inherited] Texture3D Get")]
	public class Texture3DtexelSizeGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable Texture3DIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Vector2), Name="texelSize")]
		public Obvobex.Elrivik.Runtime.Variable texelsizeOut;
		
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
			// Fails for an empty input and for any value the 'as' cast could not turn into a
			// Texture3D.
			isNotNull = ((UnityEngine.Object)Texture3Dvalue != (UnityEngine.Object)null);
			if((isNotNull == false))
			{
				errorMessage.Value = "Texture3D is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				
				// Unity gives (1/width, 1/height), so a 64×32 texture yields (0.015625, 0.03125);
				// depth has no component in the Vector2.
				texelsizeOut.Value = Texture3Dvalue.texelSize;
				this.ActivateTrigger();
				return;
			}
		}
		
	}
	
}
