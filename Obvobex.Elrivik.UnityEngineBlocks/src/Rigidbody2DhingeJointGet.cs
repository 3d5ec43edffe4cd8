/*
 * Reads the hingeJoint property of a Rigidbody2D for the visual logic graph. In resolves
 * Rigidbody2DIn and reports a null, destroyed or wrong-typed object through errorMessage and the
 * Error trigger. Otherwise it copies hingeJoint to hingejointOut before firing the parameterless
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return hingeJoint (HingeJoint) property of Rigidbody2D
    /// </summary>
    [VisualLogicBlockAttribute("hingeJoint", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Get")]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Rigidbody2D")]
    [Obsolete] /* API is deprecated */
    public class Rigidbody2DhingeJointGet : LogicBlock
    {
        public Variable Rigidbody2DIn;
        [ParameterAttribute(VariableType.Out, typeof(UnityEngine.HingeJoint), Name="hingeJoint")]
        public Variable hingejointOut;
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            // The Error name registered here must match the string that In passes to
            // ActivateTrigger.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            UnityEngine.Rigidbody2D Rigidbody2D = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
            if (Rigidbody2D == null)
            {
                errorMessage.Value = "Rigidbody2D is NULL";
                ActivateTrigger("Error");
                // Returning skips the write, so hingejointOut is left as it was.
                return;
            }
            if (Rigidbody2D != null)
            {                hingejointOut.Value = Rigidbody2D.hingeJoint;
            ActivateTrigger();
            }
        }
    }
}
