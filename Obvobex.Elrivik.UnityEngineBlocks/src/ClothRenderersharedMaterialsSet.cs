using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("sharedMaterials",@"UnityEngine/ClothRenderer", ParentName = @"[Inherited] ClothRenderer Set")]
    [VisualLogicBlockDescription("Sets sharedMaterials (Material[]) property of ClothRenderer")]
	public class ClothRenderersharedMaterialsSet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothRendererIn;
		[Parameter(VariableType.In, typeof(UnityEngine.Material[]), Name = "sharedMaterials")]
		public Obvobex.Elrivik.Runtime.Variable sharedMaterialsIn;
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
				// The array cast lets null through but throws for anything that is not a
				// Material[], after the renderer check has already passed.
				value.sharedMaterials = (UnityEngine.Material[])sharedMaterialsIn.Value;
				ClothRendererOut.Value = value;
				ActivateTrigger();
			}
		}
	}
}
