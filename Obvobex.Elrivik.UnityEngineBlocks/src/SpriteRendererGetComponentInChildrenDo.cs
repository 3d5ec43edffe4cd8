/*
 * Exposes SpriteRenderer.GetComponentInChildren(Type) as an obsolete logic block. In validates the
 * renderer input, searches its GameObject and then that object's children for the given Type, and
 * writes the first match to result. It passes the Type through to tOut and fires the success
 * trigger. Without a renderer it sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.ObsoleteAttribute()]
    [VisualLogicBlockDescription(@"SpriteRenderer.GetComponentInChildren()

Input parameters:
 - SpriteRenderer Instance (SpriteRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Do")]
    public partial class SpriteRendererGetComponentInChildrenDo : LogicBlock
    {
	/// <summary>
	/// Each Parameter attribute trailing these lines belongs to the field declared on the next
	/// line.
	/// </summary>
	public Variable SpriteRendererIn;		[Parameter(VariableType.OutVariable, typeof(String), Name="Error Message")]
		public Variable errorMessage;		[Parameter(VariableType.InVariable, typeof(Type), Name="t")]
		public Variable tIn;	    [Parameter(VariableType.OutVariable, typeof(Type), Name="t")]
	public Variable tOut;		[Parameter(VariableType.OutVariable, typeof(Component), Name="result")]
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
            if(_SpriteRendererIn == null){
            errorMessage.Value = "SpriteRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
                }
			{result.Value = _SpriteRendererIn.GetComponentInChildren((Type)tIn.Value);
// A Type that matches nothing in the hierarchy yields a null result, still on the success path.
tOut.Value = tIn.Value;
			
			 				
				ActivateTrigger();}
			}
    }
}
