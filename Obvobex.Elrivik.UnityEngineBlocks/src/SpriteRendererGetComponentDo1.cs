/*
 * Exposes SpriteRenderer.GetComponent(string) as an obsolete logic block that looks a component up
 * by type name. In checks the renderer input, calls GetComponent with the string, writes the
 * component to result and the name to typeOut, then fires the success trigger. A missing renderer
 * sets errorMessage and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.ObsoleteAttribute()]
    [VisualLogicBlockDescription(@"SpriteRenderer.GetComponent()

Input parameters:
 - SpriteRenderer Instance (SpriteRenderer)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [VisualLogicBlock("GetComponent", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Do")]
    public partial class SpriteRendererGetComponentDo1 : LogicBlock
    {
	public Variable SpriteRendererIn;		[Parameter(VariableType.OutVariable, typeof(String), Name="Error Message")]
		public Variable errorMessage;		[Parameter(VariableType.InVariable, typeof(String), Name="type")]
		public Variable typeIn;	    [Parameter(VariableType.OutVariable, typeof(String), Name="type")]
	public Variable typeOut;		[Parameter(VariableType.OutVariable, typeof(Component), Name="result")]
		public Variable result;
        	  
	public override void OnInitializeDefaultData()
            {
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
            }

            [EntryTrigger()]
            public void In()
            {	
            SpriteRenderer _SpriteRendererIn = SpriteRendererIn.Value as SpriteRenderer;
            // Unity's overloaded == counts a destroyed renderer as null, so a destroyed renderer
            // reaches Error as well.
            if(_SpriteRendererIn == null){
            errorMessage.Value = "SpriteRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
                }
			{result.Value = _SpriteRendererIn.GetComponent((String)typeIn.Value);
// A name that matches no component leaves result null but still fires the success trigger.
typeOut.Value = typeIn.Value;
			
			 				
				ActivateTrigger();}
			}
    }
}
