/*
 * Runs GetComponentsInParent on a FixedJoint with an explicit includeInactive flag. In reads the
 * joint, Type t and the flag, writes the found components to result, copies t and the flag to tOut
 * and includeInactiveOut, and calls ActivateTrigger. A missing joint writes only errorMessage and
 * fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ VisualLogicBlock("GetComponentsInParent", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
    [ VisualLogicBlockDescription("FixedJoint.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - FixedJoint Instance (FixedJoint)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    [ Obsolete ]
    public class FixedJointGetComponentsInParentDo1 : LogicBlock
    {
        public Variable FixedJointIn;

        [ Parameter( VariableType.Out, typeof(string), Name = "Error Message" ) ]
        public Variable errorMessage;

        [ Parameter( VariableType.In, typeof(System.Type), Name = "t" ) ]
        public Variable tIn;

        [ Parameter( VariableType.Out, typeof(System.Type), Name = "t" ) ]
        public Variable tOut;

        /// <summary>
        /// When true, ancestors on inactive GameObjects are searched as well as active ones.
        /// </summary>
        [ Parameter( VariableType.In, typeof(bool), Name = "includeInactive" ) ]
        public Variable includeInactiveIn;

        [ Parameter( VariableType.Out, typeof(bool), Name = "includeInactive" ) ]
        public Variable includeInactiveOut;

        [ Parameter( VariableType.Out, typeof(UnityEngine.Component[]), Name = "result" ) ]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [ EntryTrigger ]
        public void In()
        {
            var instance = FixedJointIn.Value as UnityEngine.FixedJoint;

            if (instance == null)
            {
                errorMessage.Value = "FixedJoint Instance is NULL";
                ActivateTrigger("Error");
                return;   
            }

            // For example, typeof(Transform) on a joint two levels below the root returns three
            // entries with the flag true, even when some of those GameObjects are inactive.
            result.Value = instance.GetComponentsInParent((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);

            tOut.Value = tIn.Value;
            // The flag is echoed after the search, so on success the output matches the value the
            // search used.
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();

        }



    }
}
