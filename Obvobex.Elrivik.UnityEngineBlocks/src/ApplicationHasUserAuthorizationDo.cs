/*
 * Checks whether the user has already granted a UserAuthorization mode such as webcam or
 * microphone access, stores the Boolean in result, and branches on it: the parameterless trigger
 * fires when granted and FALSE otherwise. The mode is passed through to modeOut.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System.Runtime.InteropServices;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("HasUserAuthorization", "UnityEngine/Application", ParentName = "Application Do")]
    [VisualLogicBlockDescriptionAttribute(@"Application.HasUserAuthorization()

Input parameters:
 - mode (UserAuthorization)

Output parameters:
 - mode (UserAuthorization)
 - result (Boolean)
")]
    public class ApplicationHasUserAuthorizationDo : LogicBlock
    {
    	public Variable modeIn;
		public Variable modeOut;
		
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
			// modeIn must hold a boxed UserAuthorization or its underlying int; anything else
			// throws before result is written.
			result.Value = Application.HasUserAuthorization((UserAuthorization)modeIn.Value);
			// The mode is passed on so a following block can reuse it.
			modeOut.Value = modeIn.Value;
			
			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
        }
    }
}
