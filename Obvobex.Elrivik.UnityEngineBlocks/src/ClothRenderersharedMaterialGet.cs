using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Getter block for sharedMaterial. A missing renderer, or an input of another type, fires
	/// Error.
	/// </summary>
	[VisualLogicBlock("sharedMaterial",@"UnityEngine/ClothRenderer", ParentName = @"[Inherited] ClothRenderer Get")]
    [VisualLogicBlockDescription("Return sharedMaterial (Material) property of ClothRenderer")]
	public class ClothRenderersharedMaterialGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothRendererIn;
		[Parameter(VariableType.Private, typeof(UnityEngine.Material), Name = "sharedMaterial")]
		public Obvobex.Elrivik.Runtime.Variable sharedmaterialOut;
		[Parameter(VariableType.Private, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
        [EntryTrigger]
		public void In()
		{
			// Null here covers both no input and a non-ClothRenderer input.
			var value = (ClothRendererIn.Value as UnityEngine.ClothRenderer);
			var isNotNull = (value != null);
			if(!isNotNull)
			{
                errorMessage.Value = "ClothRenderer is NULL";
                ActivateTrigger("Error");
				return;
			}
            else if(isNotNull)
			{
				// The Material is a reference type, so this output refers to the same object the
				// renderer returns; it is not a copy.
				sharedmaterialOut.Value = value.sharedMaterial;
				ActivateTrigger();
			}
		}
	}
}
