/*
 * Reads the collider2D property of a Rigidbody2D for the visual logic graph. In checks
 * Rigidbody2DIn and, for a null or wrong-typed value, sets errorMessage and fires Error. Otherwise
 * it writes collider2D into collider2dOut and fires the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return collider2D (Collider2D) property of Rigidbody2D
    /// </summary>
    [VisualLogicBlockAttribute("collider2D", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Get")]
    [VisualLogicBlockDescription("Return collider2D (Collider2D) property of Rigidbody2D")]
    public class Rigidbody2Dcollider2DGet : LogicBlock
    {
        public Variable Rigidbody2DIn;
        [ParameterAttribute(VariableType.Out, typeof(UnityEngine.Collider2D), Name="collider2D")]
        public Variable collider2dOut;
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            // Exit and Error are registered by name, and In uses the name Error directly.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // An as cast is used, so a value of another type becomes null and joins the error path
            // rather than throwing.
            UnityEngine.Rigidbody2D Rigidbody2D = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
            if (Rigidbody2D == null)
            {
                errorMessage.Value = "Rigidbody2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (Rigidbody2D != null)
            {                collider2dOut.Value = Rigidbody2D.collider2D;
            ActivateTrigger();
            }
        }
    }
}
