using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Getter block for the sharedMaterials array. A missing renderer, or an input of another type,
	/// fires Error.
	/// </summary>
	[VisualLogicBlock("sharedMaterials",@"UnityEngine/ClothRenderer", ParentName = @"[Inherited] ClothRenderer Get")]
    [VisualLogicBlockDescription("Return sharedMaterials (Material[]) property of ClothRenderer")]
	public class ClothRenderersharedMaterialsGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothRendererIn;
		[Parameter(VariableType.Private, typeof(UnityEngine.Material[]), Name = "sharedMaterials")]
		public Obvobex.Elrivik.Runtime.Variable sharedmaterialsOut;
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
			// The `as` cast returns null for a missing input and for a wrong-typed input alike.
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
				// The array is a reference type, so linked blocks receive whatever array instance
				// the property returns.
				sharedmaterialsOut.Value = value.sharedMaterials;
				ActivateTrigger();
			}
		}
	}
}
