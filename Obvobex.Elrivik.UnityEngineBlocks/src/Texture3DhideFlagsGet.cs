/*
 * Reads the HideFlags of a Texture3D into an output for a visual logic graph. In tests the input
 * with Unity's null comparison. It then either writes hideFlags to hideflagsOut and fires the
 * unnamed trigger, or sets errorMessage and fires the Error output registered in
 * OnInitializeDefaultData. The class carries System.Obsolete, so code that refers to it gets an
 * obsolete warning from the compiler.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return hideFlags (HideFlags) property of Texture3D
	/// Remarks: [Undocumented, might be obsolete]
	/// </summary>
	[System.Obsolete]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Texture3D")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("hideFlags", "UnityEngine/Texture3D", ParentName="[Inherited] Texture3D Get")]
	public class Texture3DhideFlagsGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable Texture3DIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.HideFlags), Name="hideFlags")]
		public Obvobex.Elrivik.Runtime.Variable hideflagsOut;
		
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
			// A value of any type other than Texture3D becomes null here and takes the Error path.
			UnityEngine.Texture3D Texture3Dvalue = Texture3DIn.Value as UnityEngine.Texture3D;
			// isNotNull is true when a texture is present. Unity's comparison makes a destroyed
			// texture count as null.
			isNotNull = ((UnityEngine.Object)Texture3Dvalue != (UnityEngine.Object)null);
			if((isNotNull == false))
			{
				errorMessage.Value = "Texture3D is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			
			// Reached only with a present texture.
			if(isNotNull)
			{
				
				// HideFlags is a flags enum, so the output can hold several bits at once, such as
				// HideAndDontSave.
				hideflagsOut.Value = Texture3Dvalue.hideFlags;
				this.ActivateTrigger();
				return;
			}
		}
		
	}
	
}
