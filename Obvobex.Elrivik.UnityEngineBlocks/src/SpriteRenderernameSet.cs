/*
 * Obsolete logic block that sets the name of a SpriteRenderer. In checks the input renderer,
 * assigns the string from nameIn as its name, passes the renderer out through SpriteRendererOut
 * and fires the success trigger. A missing renderer sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets name (String) property of SpriteRenderer")]
    [VisualLogicBlock("name", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Set")]
    [System.ObsoleteAttribute()]
    public partial class SpriteRenderernameSet : LogicBlock
    {
	public Variable SpriteRendererIn;		[Parameter(VariableType.InVariable, typeof(String), Name="name")]
		public Variable nameIn;
	public Variable SpriteRendererOut;		[Parameter(VariableType.OutVariable, typeof(String), Name="Error Message")]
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
// Setting a component's name in Unity renames its GameObject, and every other component on that
// object shares the new name.
_SpriteRendererIn.name = (String)nameIn.Value;
// The renderer is forwarded only after the assignment, so the output already carries the new name.
SpriteRendererOut.Value = _SpriteRendererIn;
			
			 				ActivateTrigger();
				return;}}
			}
    }
}
