using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("receiveShadows",@"UnityEngine/ClothRenderer", ParentName = @"[Inherited] ClothRenderer Set")]
    [VisualLogicBlockDescription("Sets receiveShadows (Boolean) property of ClothRenderer")]
	public class ClothRendererreceiveShadowsSet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothRendererIn;
		[Parameter(VariableType.In, typeof(System.Boolean), Name = "receiveShadows")]
		public Obvobex.Elrivik.Runtime.Variable receiveShadowsIn;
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
				// Unboxing to bool throws when receiveShadowsIn holds null or a non-bool, so it
				// must be wired to a Boolean.
				value.receiveShadows = (bool)receiveShadowsIn.Value;
				ClothRendererOut.Value = value;
				ActivateTrigger();
			}
		}
	}
}
