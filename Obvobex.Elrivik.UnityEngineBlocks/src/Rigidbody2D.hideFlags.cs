/*
 * Reads the hideFlags value of a Rigidbody2D for the visual logic graph. In validates the object
 * in Rigidbody2DIn and either sets errorMessage and fires Error, or copies hideFlags into
 * hideflagsOut and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return hideFlags (HideFlags) property of Rigidbody2D
    /// </summary>
    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Rigidbody2D")]
    [Obsolete] /* API is deprecated */
    public class Rigidbody2DhideFlagsGet : LogicBlock
    {
        public Variable Rigidbody2DIn;
        [ParameterAttribute(VariableType.Out, typeof(UnityEngine.HideFlags), Name="hideFlags")]
        public Variable hideflagsOut;
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            UnityEngine.Rigidbody2D Rigidbody2D = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
            // The local is typed as a Unity object, so this comparison uses Unity's overloaded ==,
            // and a destroyed rigidbody also counts as null here.
            if (Rigidbody2D == null)
            {
                errorMessage.Value = "Rigidbody2D is NULL";
                ActivateTrigger("Error");
                // Returning here leaves hideflagsOut unchanged from any earlier run.
                return;
            }
            if (Rigidbody2D != null)
            {                hideflagsOut.Value = Rigidbody2D.hideFlags;
            ActivateTrigger();
            }
        }
    }
}
