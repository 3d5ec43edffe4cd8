/*
 * Checks whether an AnimatorStateInfo's state carries a given tag, stores the answer in result,
 * and branches: the parameterless trigger fires on a match and FALSE otherwise. The tag input is
 * passed through unchanged to tagOut.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System.Runtime.InteropServices;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("IsTag", "UnityEngine/AnimatorStateInfo", ParentName = "AnimatorStateInfo Do")]
    [VisualLogicBlockDescriptionAttribute(@"AnimatorStateInfo.IsTag()

Input parameters:
 - AnimatorStateInfo Instance (AnimatorStateInfo)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    public class AnimatorStateInfoIsTagDo : LogicBlock
    {
        /// <summary>
        /// Has no ParameterAttribute, unlike the other three fields.
        /// </summary>
        public Variable AnimatorStateInfoIn;
        
        [ParameterAttribute(VariableType.In, typeof(String), Name = "tag")]
		public Variable tagIn;
		
		[ParameterAttribute(VariableType.Out, typeof(String), Name = "tag")]
		public Variable tagOut;
		
		[ParameterAttribute(VariableType.Out, typeof(Boolean), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            // AnimatorStateInfo is a struct, so this unboxes a copy; a null or differently typed
            // value throws before result or tagOut is set.
            AnimatorStateInfo _AnimatorStateInfoIn = (AnimatorStateInfo)AnimatorStateInfoIn.Value;
			// IsTag is Unity's test of the string against the tag set on the state this info
			// describes.
			result.Value = _AnimatorStateInfoIn.IsTag((string)tagIn.Value);
			// The tag goes out alongside the result, so later blocks can reuse it.
			tagOut.Value = tagIn.Value;
			
			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
        }
    }
}
