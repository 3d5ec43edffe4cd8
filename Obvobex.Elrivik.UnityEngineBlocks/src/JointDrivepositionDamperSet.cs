/*
 * Produces a copy of the JointDrive on JointDriveIn with positionDamper taken from
 * positionDamperIn and emits it on JointDriveOut. It then fires the parameterless trigger followed
 * by the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("positionDamper", "UnityEngine/JointDrive", ParentName = "JointDrive Set")]
    [VisualLogicBlockDescription("Sets positionDamper (Single) property of JointDrive")]
    public class JointDrivepositionDamperSet : LogicBlock
    {
        public Variable JointDriveIn;
        public Variable positionDamperIn;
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
            // The unboxing cast takes only a boxed float, so an int or double boxed here throws
            // rather than converting.
            data.positionDamper = (System.Single) positionDamperIn.Value;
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
