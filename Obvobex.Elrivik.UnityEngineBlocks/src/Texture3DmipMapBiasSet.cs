/*
 * Sets the mip map bias of a Texture3D from a Single graph value and passes the texture on. In
 * tests the input with Unity's null comparison. A present texture gets the bias and is written to
 * Texture3DOut, and the unnamed trigger fires. A missing one sets errorMessage and fires Error,
 * and the texture is left untouched.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets mipMapBias (Single) property of Texture3D
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets mipMapBias (Single) property of Texture3D")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("mipMapBias", "UnityEngine/Texture3D", ParentName="[Inherited] Texture3D Set")]
	public class Texture3DmipMapBiasSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable Texture3DIn;
		
		/// <summary>
		/// In reads this with a Single cast, so it is expected to hold a Single value.
		/// </summary>
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Value, typeof(System.Single), Name="mipMapBias")]
		public Obvobex.Elrivik.Runtime.Variable mipMapBiasIn;
		
		/// <summary>
		/// Holds the same texture once the bias is set.
		/// </summary>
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
			// isNotNull holds true for a present texture. A destroyed one counts as null.
			isNotNull = ((UnityEngine.Object)Texture3Dvalue != (UnityEngine.Object)null);
			if((isNotNull == false))
			{
				errorMessage.Value = "Texture3D is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				// For example, −0.5 shifts sampling toward sharper, larger mip levels, and 1
				// shifts it toward blurrier ones.
				Texture3Dvalue.mipMapBias = (System.Single)mipMapBiasIn.Value;
				
				Texture3DOut.Value = Texture3Dvalue;
				this.ActivateTrigger();
				return;
			}
		}
		
	}
	
}
