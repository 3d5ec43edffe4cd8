/*
 * Asks Unity whether the running build has a Pro license, stores the Boolean in result, and
 * branches: the parameterless trigger fires when the result is true and FALSE when it is false.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("HasProLicense", "UnityEngine/Application", ParentName = "Application Do")]
    [VisualLogicBlockDescriptionAttribute(@"Application.HasProLicense()

Output parameters:
 - result (Boolean)
")]
    public class ApplicationHasProLicenseDo : LogicBlock
    {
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
			// Takes no inputs, so every call just reflects the license state at that moment.
			result.Value = Application.HasProLicense();
			
			// Branches on the stored value so that the result output and the chosen trigger match.
			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
        }
    }
}
