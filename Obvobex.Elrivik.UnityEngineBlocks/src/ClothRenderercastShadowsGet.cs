using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Getter block for the castShadows flag. A missing renderer, or a value that is not a
	/// ClothRenderer, fires Error.
	/// </summary>
	[VisualLogicBlock("castShadows",@"UnityEngine/ClothRenderer", ParentName = @"[Inherited] ClothRenderer Get")]
    [VisualLogicBlockDescription("Return castShadows (Boolean) property of ClothRenderer")]
	public class ClothRenderercastShadowsGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothRendererIn;
		[Parameter(VariableType.Private, typeof(System.Boolean), Name = "castShadows")]
		public Obvobex.Elrivik.Runtime.Variable castshadowsOut;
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
			// The `as` cast gives null both for a missing input and for an input of another type,
			// so both cases take the Error path.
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
				// The output is written before the trigger fires, so linked blocks read the
				// current flag.
				castshadowsOut.Value = value.castShadows;
				ActivateTrigger();
			}
		}
	}
}
