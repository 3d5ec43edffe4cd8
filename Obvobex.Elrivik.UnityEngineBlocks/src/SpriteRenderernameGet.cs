/*
 * Obsolete logic block that reads the name of a SpriteRenderer. In sends a missing or destroyed
 * renderer to the Error trigger with a message. Otherwise it writes the name to nameOut and fires
 * the success trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.ObsoleteAttribute()]
    [VisualLogicBlockDescription("Return name (String) property of SpriteRenderer")]
    [VisualLogicBlock("name", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get")]
    public partial class SpriteRenderernameGet : LogicBlock
    {
	public Variable SpriteRendererIn;		[Parameter(VariableType.OutVariable, typeof(String), Name="name")]
		public Variable nameOut;		[Parameter(VariableType.OutVariable, typeof(String), Name="Error Message")]
		public Variable errorMessage;
        	  
	public override void OnInitializeDefaultData()
            {
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
            }

            [EntryTrigger()]
            public void In()
            {
            // A value that is not a SpriteRenderer becomes null here and is reported like a
            // missing one.
            SpriteRenderer _SpriteRendererIn = SpriteRendererIn.Value as SpriteRenderer;
            if(_SpriteRendererIn == null){
            errorMessage.Value = "SpriteRenderer is NULL";
                ActivateTrigger("Error");
                return;
                }
			var isNotNull = _SpriteRendererIn != null;
			if(isNotNull)
			{{
// Unity reports a component's name as that of its GameObject, so this is the object's name.
nameOut.Value = _SpriteRendererIn.name;
			
			 				ActivateTrigger();
				return;}}
			}
    }
}
