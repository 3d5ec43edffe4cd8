/*
 * Obsolete logic block that reads the hideFlags of a SpriteRenderer. In validates the input
 * renderer and sends a missing or destroyed one to the Error trigger with a message. Otherwise it
 * copies the renderer's HideFlags value to hideflagsOut and fires the success trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.ObsoleteAttribute()]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of SpriteRenderer")]
    [VisualLogicBlock("hideFlags", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get")]
    public partial class SpriteRendererhideFlagsGet : LogicBlock
    {
	/// <summary>
	/// The Parameter attributes ending these lines apply to the field on the following line, so
	/// hideflagsOut and errorMessage are the declared outputs.
	/// </summary>
	public Variable SpriteRendererIn;		[Parameter(VariableType.OutVariable, typeof(HideFlags), Name="hideFlags")]
		public Variable hideflagsOut;		[Parameter(VariableType.OutVariable, typeof(String), Name="Error Message")]
		public Variable errorMessage;
        	  
	public override void OnInitializeDefaultData()
            {
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
            }

            [EntryTrigger()]
            public void In()
            {
            SpriteRenderer _SpriteRendererIn = SpriteRendererIn.Value as SpriteRenderer;
            if(_SpriteRendererIn == null){
            errorMessage.Value = "SpriteRenderer is NULL";
                ActivateTrigger("Error");
                return;
                }
			var isNotNull = _SpriteRendererIn != null;
			if(isNotNull)
			{{
hideflagsOut.Value = _SpriteRendererIn.hideFlags;
			
			 				ActivateTrigger();
				return;}}
			}
    }
}
