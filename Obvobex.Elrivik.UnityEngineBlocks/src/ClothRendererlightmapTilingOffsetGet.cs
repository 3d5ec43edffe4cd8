using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Getter block for lightmapTilingOffset. A missing renderer, or an input of another type,
	/// fires Error.
	/// </summary>
	[VisualLogicBlock("lightmapTilingOffset",@"UnityEngine/ClothRenderer", ParentName = @"[Inherited] ClothRenderer Get")]
    [VisualLogicBlockDescription("Return lightmapTilingOffset (Vector4) property of ClothRenderer")]
	public class ClothRendererlightmapTilingOffsetGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothRendererIn;
		[Parameter(VariableType.Private, typeof(UnityEngine.Vector4), Name = "lightmapTilingOffset")]
		public Obvobex.Elrivik.Runtime.Variable lightmaptilingoffsetOut;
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
			// The `as` cast makes a wrong-typed input indistinguishable from a missing one.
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
				// Vector4 is a struct, so the output holds a boxed copy. Editing that copy leaves
				// the renderer unchanged; a Set block is needed to write it back.
				lightmaptilingoffsetOut.Value = value.lightmapTilingOffset;
				ActivateTrigger();
			}
		}
	}
}
