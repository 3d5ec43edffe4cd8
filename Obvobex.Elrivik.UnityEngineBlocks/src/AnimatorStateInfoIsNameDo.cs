/*
 * Checks whether an AnimatorStateInfo's state matches a given name, stores the answer in result,
 * and branches: the parameterless trigger fires on a match and FALSE otherwise. The name input is
 * passed through unchanged to nameOut.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System.Runtime.InteropServices;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("IsName", "UnityEngine/AnimatorStateInfo", ParentName = "AnimatorStateInfo Do")]
    [VisualLogicBlockDescriptionAttribute(@"AnimatorStateInfo.IsName()

Input parameters:
 - AnimatorStateInfo Instance (AnimatorStateInfo)
 - name (String)

Output parameters:
 - name (String)
 - result (Boolean)
")]
    public class AnimatorStateInfoIsNameDo : LogicBlock
    {
        /// <summary>
        /// Has no ParameterAttribute, unlike the other three fields.
        /// </summary>
        public Variable AnimatorStateInfoIn;
        
        [ParameterAttribute(VariableType.In, typeof(String), Name = "name")]
		public Variable nameIn;
		
		[ParameterAttribute(VariableType.Out, typeof(String), Name = "name")]
		public Variable nameOut;
		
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
            // value throws before result or nameOut is set.
            AnimatorStateInfo _AnimatorStateInfoIn = (AnimatorStateInfo)AnimatorStateInfoIn.Value;
			// IsName is Unity's test of the string against the name of the state this info
			// describes.
			result.Value = _AnimatorStateInfoIn.IsName((string)nameIn.Value);
			// The name goes out alongside the result, so later blocks can reuse it without wiring
			// the input again.
			nameOut.Value = nameIn.Value;
						
			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
        }
    }
}
