/*
 * Reads the tag of a Rigidbody2D for the visual logic graph. In turns Rigidbody2DIn into a
 * Rigidbody2D and sends a null, destroyed or wrong-typed object to the Error trigger with a
 * message. Otherwise it stores tag in tagOut and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return tag (String) property of Rigidbody2D
    /// </summary>
    [VisualLogicBlockAttribute("tag", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Get")]
    [VisualLogicBlockDescription("Return tag (String) property of Rigidbody2D")]
    [Obsolete] /* API is deprecated */
    public class Rigidbody2DtagGet : LogicBlock
    {
        public Variable Rigidbody2DIn;
        [ParameterAttribute(VariableType.Out, typeof(string), Name="tag")]
        public Variable tagOut;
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
            // Unity overloads == for its objects, which is why a destroyed rigidbody is caught
            // here as well.
            if (Rigidbody2D == null)
            {
                errorMessage.Value = "Rigidbody2D is NULL";
                ActivateTrigger("Error");
                // The return keeps tagOut untouched when the input is bad.
                return;
            }
            if (Rigidbody2D != null)
            {                tagOut.Value = Rigidbody2D.tag;
            ActivateTrigger();
            }
        }
    }
}
