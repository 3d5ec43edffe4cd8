/*
 * Exposes SpriteRenderer.GetComponent(Type) as an obsolete visual logic block. In reads a renderer
 * and a Type from its input variables, writes the found component to result, echoes the Type to
 * typeOut and fires the success trigger. Without a renderer it sets errorMessage and fires Error
 * instead.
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
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponent", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Do")]
    public partial class SpriteRendererGetComponentDo : LogicBlock
    {
	public Variable SpriteRendererIn;		[Parameter(VariableType.OutVariable, typeof(String), Name="Error Message")]
		public Variable errorMessage;		[Parameter(VariableType.InVariable, typeof(Type), Name="type")]
		public Variable typeIn;	    [Parameter(VariableType.OutVariable, typeof(Type), Name="type")]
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
            // The as cast turns a value that is not a SpriteRenderer into null, so wrong input
            // types also end on the Error path.
            SpriteRenderer _SpriteRendererIn = SpriteRendererIn.Value as SpriteRenderer;
            if(_SpriteRendererIn == null){
            errorMessage.Value = "SpriteRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
                }
			{result.Value = _SpriteRendererIn.GetComponent((Type)typeIn.Value);
// Unity returns null when no component of that Type exists, and that case still takes the success
// path with a null result.
typeOut.Value = typeIn.Value;
			
			 				
				ActivateTrigger();}
			}
    }
}
