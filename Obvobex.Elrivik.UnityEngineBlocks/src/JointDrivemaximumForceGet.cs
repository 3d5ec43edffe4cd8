/*
 * Reads the maximumForce float of the JointDrive on JointDriveIn into maximumforceOut when In
 * fires, then fires the parameterless trigger followed by the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("maximumForce", "UnityEngine/JointDrive", ParentName = "JointDrive Get")]
    [VisualLogicBlockDescription("Return maximumForce (Single) property of JointDrive")]
    public class JointDrivemaximumForceGet : LogicBlock
    {
        public Variable JointDriveIn;

        public Variable maximumforceOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            // JointDrive is a struct, so this unboxes a copy, and a null input makes the unboxing
            // throw.
            var data = (UnityEngine.JointDrive) JointDriveIn.Value;
            maximumforceOut.Value = data.maximumForce;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
