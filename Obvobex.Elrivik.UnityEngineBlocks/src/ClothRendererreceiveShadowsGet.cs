using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Getter block for receiveShadows. A missing renderer, or a value that is not a ClothRenderer,
	/// fires Error.
	/// </summary>
	[VisualLogicBlock("receiveShadows",@"UnityEngine/ClothRenderer", ParentName = @"[Inherited] ClothRenderer Get")]
    [VisualLogicBlockDescription("Return receiveShadows (Boolean) property of ClothRenderer")]
	public class ClothRendererreceiveShadowsGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ClothRendererIn;
		[Parameter(VariableType.Private, typeof(System.Boolean), Name = "receiveShadows")]
		public Obvobex.Elrivik.Runtime.Variable receiveshadowsOut;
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
			// Null from this cast means either no input or an input of another type; both take the
			// Error path.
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
				// Written before the trigger fires, so linked blocks see this value.
				receiveshadowsOut.Value = value.receiveShadows;
				ActivateTrigger();
			}
		}
	}
}
