/*
 * Takes the JointDrive on JointDriveIn, replaces its maximumForce with the float on
 * maximumForceIn, and emits the changed drive on JointDriveOut before firing the parameterless and
 * custom triggers.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("maximumForce", "UnityEngine/JointDrive", ParentName = "JointDrive Set")]
    [VisualLogicBlockDescription("Sets maximumForce (Single) property of JointDrive")]
    public class JointDrivemaximumForceSet : LogicBlock
    {
        public Variable JointDriveIn;
        public Variable maximumForceIn;
        public Variable JointDriveOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            var data = (UnityEngine.JointDrive) JointDriveIn.Value;
            data.maximumForce = (System.Single) maximumForceIn.Value;
            // data is a copy of the struct, so the input value is unchanged and only JointDriveOut
            // carries the new force.
            JointDriveOut.Value = data;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
