using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("castShadows",@"UnityEngine/ClothRenderer", ParentName = @"[Inherited] ClothRenderer Set")]
    [VisualLogicBlockDescription("Sets castShadows (Boolean) property of ClothRenderer")]
	public class ClothRenderercastShadowsSet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothRendererIn;
		[Parameter(VariableType.In, typeof(System.Boolean), Name = "castShadows")]
		public Obvobex.Elrivik.Runtime.Variable castShadowsIn;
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
				// This is an unboxing cast, so a null or non-bool value in castShadowsIn throws
				// here, after the null check, and neither output is written.
				value.castShadows = (bool)castShadowsIn.Value;
				ClothRendererOut.Value = value;
				ActivateTrigger();
			}
		}
	}
}
