/*
 * Obsolete logic block that reads the tag of a SpriteRenderer. In sends a missing or destroyed
 * renderer to the Error trigger with a message. Otherwise it writes the tag to tagOut and fires
 * the success trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.ObsoleteAttribute()]
    [VisualLogicBlockDescription("Return tag (String) property of SpriteRenderer")]
    [VisualLogicBlock("tag", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get")]
    public partial class SpriteRenderertagGet : LogicBlock
    {
	public Variable SpriteRendererIn;		[Parameter(VariableType.OutVariable, typeof(String), Name="tag")]
		public Variable tagOut;		[Parameter(VariableType.OutVariable, typeof(String), Name="Error Message")]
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
                // errorMessage is assigned before Error fires, so the message is already set when
                // that trigger is raised.
                ActivateTrigger("Error");
                return;
                }
			var isNotNull = _SpriteRendererIn != null;
			if(isNotNull)
			{{
// A component's tag is its GameObject's tag, so every component on that object reports the same
// value.
tagOut.Value = _SpriteRendererIn.tag;
			
			 				ActivateTrigger();
				return;}}
			}
    }
}
