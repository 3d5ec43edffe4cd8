using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("lightmapIndex",@"UnityEngine/ClothRenderer", ParentName = @"[Inherited] ClothRenderer Set")]
    [VisualLogicBlockDescription("Sets lightmapIndex (Int32) property of ClothRenderer")]
	public class ClothRendererlightmapIndexSet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothRendererIn;
		[Parameter(VariableType.In, typeof(System.Int32), Name = "lightmapIndex")]
		public Obvobex.Elrivik.Runtime.Variable lightmapIndexIn;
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
				// The (int) cast unboxes, so the input must hold exactly an Int32, and a boxed
				// long or null throws.
				value.lightmapIndex = (int)lightmapIndexIn.Value;
				ClothRendererOut.Value = value;
				ActivateTrigger();
			}
		}
	}
}
