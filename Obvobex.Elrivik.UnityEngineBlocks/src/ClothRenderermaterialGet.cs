using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Getter block for the material property. A missing renderer, or a value of another type,
	/// fires Error.
	/// </summary>
	[VisualLogicBlock("material",@"UnityEngine/ClothRenderer", ParentName = @"[Inherited] ClothRenderer Get")]
    [VisualLogicBlockDescription("Return material (Material) property of ClothRenderer")]
	public class ClothRenderermaterialGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothRendererIn;
		[Parameter(VariableType.Private, typeof(UnityEngine.Material), Name = "material")]
		public Obvobex.Elrivik.Runtime.Variable materialOut;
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
			// The `as` cast makes a wrong-typed input look the same as a missing one.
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
				// Must be set before the trigger, because linked blocks read the output as soon as
				// it fires.
				materialOut.Value = value.material;
				ActivateTrigger();
			}
		}
	}
}
