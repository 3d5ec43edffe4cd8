/*
 * Reads the hingeJoint property of the Cloth in ClothIn into hingejointOut and continues through
 * the unnamed trigger. An empty or mistyped input instead sets errorMessage and fires the Error
 * trigger registered at initialization.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("hingeJoint", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Cloth")]
    [System.ObsoleteAttribute]
    public class ClothhingeJointGet: LogicBlock {
        public Variable ClothIn;
        [Parameter(VariableType.Public, typeof(HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            // A wrong-typed value produces null here rather than an exception, so it is reported
            // like an empty input.
            Cloth ClothIn = this.ClothIn.Value as Cloth;
            bool ValidObject = ClothIn != null;
            if((!ValidObject)) {
                errorMessage.Value = @"Cloth is NULL";
                ActivateTrigger("Error");
                // Returning here means the success assignment below never runs for a null Cloth.
                return;
            }
            else if((((ValidObject) 
                        == (true)) 
                        == (true)))
            {
                // hingejointOut is filled before the trigger fires. It is null when the object has
                // no HingeJoint.
                hingejointOut.Value = ClothIn.hingeJoint;
                ActivateTrigger();
                return;
            }
        }
    }
}
