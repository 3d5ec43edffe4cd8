/*
 * Reads the bounds of a ClothRenderer supplied through ClothRendererIn when the In entry trigger
 * fires. A missing or wrongly typed input writes a message to errorMessage and fires Error.
 * Otherwise the value is stored in boundsOut before the success trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("bounds",@"UnityEngine/ClothRenderer", ParentName = @"[Inherited] ClothRenderer Get")]
    [VisualLogicBlockDescription("Return bounds (Bounds) property of ClothRenderer")]
	public class ClothRendererboundsGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothRendererIn;
		public Obvobex.Elrivik.Runtime.Variable boundsOut;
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
			// The comparison uses the UnityEngine.Object operator, so a destroyed renderer also
			// counts as null here.
			var isNotNull = (value != null);
			if(!isNotNull)
			{
                errorMessage.Value = "ClothRenderer is NULL";
                ActivateTrigger("Error");
				return;
			}
            else if(isNotNull)
			{
				boundsOut.Value = value.bounds;
				ActivateTrigger();
			}
		}
	}
}
