using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Getter block for the materials array. A missing renderer, or an input of another type, fires
	/// Error.
	/// </summary>
	[VisualLogicBlock("materials",@"UnityEngine/ClothRenderer", ParentName = @"[Inherited] ClothRenderer Get")]
    [VisualLogicBlockDescription("Return materials (Material[]) property of ClothRenderer")]
	public class ClothRenderermaterialsGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothRendererIn;
		[Parameter(VariableType.Private, typeof(UnityEngine.Material[]), Name = "materials")]
		public Obvobex.Elrivik.Runtime.Variable materialsOut;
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
			// Null here means no input or a non-ClothRenderer input; both take the Error path.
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
				// Written before the trigger fires, so linked blocks read this array.
				materialsOut.Value = value.materials;
				ActivateTrigger();
			}
		}
	}
}
