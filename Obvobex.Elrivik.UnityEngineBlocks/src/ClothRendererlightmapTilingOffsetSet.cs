using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("lightmapTilingOffset",@"UnityEngine/ClothRenderer", ParentName = @"[Inherited] ClothRenderer Set")]
    [VisualLogicBlockDescription("Sets lightmapTilingOffset (Vector4) property of ClothRenderer")]
	public class ClothRendererlightmapTilingOffsetSet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothRendererIn;
		[Parameter(VariableType.In, typeof(UnityEngine.Vector4), Name = "lightmapTilingOffset")]
		public Obvobex.Elrivik.Runtime.Variable lightmapTilingOffsetIn;
		public Obvobex.Elrivik.Runtime.Variable ClothRendererOut;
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
				// Unboxing to Vector4 throws if the input is null or holds another type, such as a
				// Vector3.
				value.lightmapTilingOffset = (UnityEngine.Vector4)lightmapTilingOffsetIn.Value;
				ClothRendererOut.Value = value;
				ActivateTrigger();
			}
		}
	}
}
