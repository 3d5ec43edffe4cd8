using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Getter block for lightmapIndex. A missing renderer, or an input of another type, fires
	/// Error.
	/// </summary>
	[VisualLogicBlock("lightmapIndex",@"UnityEngine/ClothRenderer", ParentName = @"[Inherited] ClothRenderer Get")]
    [VisualLogicBlockDescription("Return lightmapIndex (Int32) property of ClothRenderer")]
	public class ClothRendererlightmapIndexGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothRendererIn;
		[Parameter(VariableType.Private, typeof(System.Int32), Name = "lightmapIndex")]
		public Obvobex.Elrivik.Runtime.Variable lightmapindexOut;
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
			// Null from this cast covers both no input and an input of another type.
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
				// The int is boxed into the output before the trigger fires, so linked blocks read
				// the current index.
				lightmapindexOut.Value = value.lightmapIndex;
				ActivateTrigger();
			}
		}
	}
}
