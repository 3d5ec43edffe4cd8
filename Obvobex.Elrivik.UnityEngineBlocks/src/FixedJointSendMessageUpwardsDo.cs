/*
 * Wraps SendMessageUpwards(methodName, value, options) on a FixedJoint as a visual logic block.
 * Unity calls the named method with value on every MonoBehaviour of the joint's GameObject and
 * then on each of its ancestors up the transform hierarchy. In refuses a missing joint by writing
 * errorMessage and firing Error. After a call it echoes all three inputs and sets result to the
 * joint before activating a trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    //---------------------------------------------------------------------
	
	[VisualLogicBlockDescription(@"FixedJoint.SendMessageUpwards()

Input parameters:
 - FixedJoint Instance (FixedJoint)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
	[Obsolete]
    public class FixedJointSendMessageUpwardsDo : LogicBlock
    {
        public Variable FixedJointIn;

        [Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.InputVariable, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.OutputVariable, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.InputVariable, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.OutputVariable, typeof(object), Name = "value")]
        public Variable valueOut;

        [Parameter(VariableType.InputVariable, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;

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
            // as maps a value of another type to null, and Unity's overloaded == treats a
            // destroyed joint as null, so each of these goes to Error.
            FixedJoint instance = FixedJointIn.Value as FixedJoint;

            if (instance == null)
            {
                errorMessage.Value = "FixedJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unboxing optionsIn throws on a null value; with RequireReceiver, Unity logs an error
            // when no object on the path from this GameObject to the root has the method.
            instance.SendMessageUpwards ((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			 methodNameOut.Value = methodNameIn.Value;
			 valueOut.Value = valueIn.Value;
			 optionsOut.Value = optionsIn.Value;
			
            result.Value = instance;

            ActivateTrigger();
        }
    }
    //---------------------------------------------------------------------
}
