/*
 * Wraps the list-filling overload GetComponents(Type, List<Component>) on a FixedJoint as a visual
 * logic block. In checks the joint and sends a missing one to the Error trigger with a message.
 * Otherwise Unity fills the list taken from resultsIn with the joint GameObject's components of
 * the requested type. The same list object is handed on through resultsOut, the type is echoed,
 * and result receives the joint itself.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    //---------------------------------------------------------------------
	
	[Obsolete]
	[VisualLogicBlockDescription(@"FixedJoint.GetComponents()

Input parameters:
 - FixedJoint Instance (FixedJoint)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
    [VisualLogicBlock("GetComponents", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
    public class FixedJointGetComponentsDo1 : LogicBlock
    {
        public Variable FixedJointIn;

        [Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.InputVariable, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.OutputVariable, typeof(System.Type), Name = "type")]
        public Variable typeOut;

        [Parameter(VariableType.InputVariable, typeof(List<Component>), Name = "results")]
        public Variable resultsIn;
        [Parameter(VariableType.OutputVariable, typeof(List<Component>), Name = "results")]
        public Variable resultsOut;

        public Variable result;

        //-----------------

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        //-----------------

        [EntryTrigger]
        public void In()
        {
            FixedJoint instance = FixedJointIn.Value as FixedJoint;

            if (instance == null)
            {
                errorMessage.Value = "FixedJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The list is filled in place rather than a new array being returned.
            instance.GetComponents((System.Type)typeIn.Value, (List<Component>)resultsIn.Value);
            typeOut.Value = typeIn.Value;
			 // This is the same reference as the input, not a copy, so the caller's list and this
			 // output show the same contents.
			 resultsOut.Value = resultsIn.Value;
			
            result.Value = instance;

            ActivateTrigger();
        }
    }
    //---------------------------------------------------------------------
}
