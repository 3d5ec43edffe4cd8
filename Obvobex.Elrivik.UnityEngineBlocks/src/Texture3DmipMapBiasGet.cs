/*
 * Reads the mip map bias of a Texture3D into a Single output for a visual logic graph. In tests
 * the input with Unity's null comparison. It then either writes mipMapBias to mipmapbiasOut and
 * fires the unnamed trigger, or writes errorMessage and fires the Error output set up in
 * OnInitializeDefaultData.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return mipMapBias (Single) property of Texture3D
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return mipMapBias (Single) property of Texture3D")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("mipMapBias", "UnityEngine/Texture3D", ParentName="[Inherited] Texture3D Get")]
	public class Texture3DmipMapBiasGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable Texture3DIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Single), Name="mipMapBias")]
		public Obvobex.Elrivik.Runtime.Variable mipmapbiasOut;
		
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
			// A null from the 'as' cast above, meaning an empty or wrongly typed input, also fails
			// this test.
			isNotNull = ((UnityEngine.Object)Texture3Dvalue != (UnityEngine.Object)null);
			if((isNotNull == false))
			{
				errorMessage.Value = "Texture3D is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				
				// A negative bias makes sampling choose sharper mip levels and a positive one
				// blurrier levels; 0 leaves the choice unchanged.
				mipmapbiasOut.Value = Texture3Dvalue.mipMapBias;
				this.ActivateTrigger();
				return;
			}
		}
		
	}
	
}
