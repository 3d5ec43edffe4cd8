/*
 * Wraps the array-returning GetComponents(Type) on a HingeJoint2D as a visual logic block. In
 * reads the joint and a type from input variables, stores every matching component on the joint's
 * GameObject in result, and echoes the type to typeOut. When the joint input is null, destroyed or
 * of another type, errorMessage is set and the Error trigger fires instead;
 * OnInitializeDefaultData registers that trigger alongside Exit.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(_displayName, "UnityEngine/HingeJoint2D", ParentName = _parentName)]
    [VisualLogicBlockDescription(_description)]
    [System.Obsolete]
    public class HingeJoint2DGetComponentsDo : LogicBlock
    {
        const string _displayName = "GetComponents";
        const string _description = @"HingeJoint2D.GetComponents()

Input parameters:
 - HingeJoint2D Instance (HingeJoint2D)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
";
        const string _parentName = "[Inherited] HingeJoint2D Do";

        public Variable HingeJoint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast plus Unity's overloaded == make a null value, a wrong type and a
            // destroyed joint all fall into the null branch below.
            UnityEngine.HingeJoint2D instance = this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D;

            // Returning here leaves result and typeOut unchanged from the last successful run.
            if (instance == null)
            {
                errorMessage.Value = "HingeJoint2D Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // Only the joint's own GameObject is searched, not its children or parents. If nothing
            // matches, Unity returns an empty array rather than null.
            result.Value = instance.GetComponents((System.Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
