/*
 * Obsolete logic block that sets the tag of a SpriteRenderer. In checks the input renderer,
 * assigns the string from tagIn as its tag, passes the renderer on through SpriteRendererOut and
 * fires the success trigger. A missing renderer sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [System.ObsoleteAttribute()]
    [VisualLogicBlockDescription("Sets tag (String) property of SpriteRenderer")]
    [VisualLogicBlock("tag", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Set")]
    public partial class SpriteRenderertagSet : LogicBlock
    {
	public Variable SpriteRendererIn;		[Parameter(VariableType.InVariable, typeof(String), Name="tag")]
		public Variable tagIn;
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
// Unity throws when the tag is not defined in the project's tag list. The exception leaves In
// before SpriteRendererOut is set or any trigger fires.
_SpriteRendererIn.tag = (String)tagIn.Value;
SpriteRendererOut.Value = _SpriteRendererIn;
			
			 				ActivateTrigger();
				return;}}
			}
    }
}
