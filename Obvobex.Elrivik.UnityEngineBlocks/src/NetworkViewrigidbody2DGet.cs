/*
 * Block filed under the inherited NetworkView getters that reads the rigidbody2D property of a
 * NetworkView into rigidbody2dOut. Unlike several inherited getters in this group, it carries no
 * Obsolete attribute.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return rigidbody2D (Rigidbody2D) property of NetworkView")]
    [VisualLogicBlockAttribute("rigidbody2D", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
    public class NetworkViewrigidbody2DGet : LogicBlock
    {
        public Variable NetworkViewIn;
        [Parameter(VariableType.Output, typeof(Rigidbody2D), Name = "rigidbody2D")]
        public Variable rigidbody2dOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A null, destroyed or wrong-typed input all end up as null here and take the Error
            // path. A valid view with no Rigidbody2D still succeeds, leaving whatever the property
            // returns in the output.
            NetworkView networkView = NetworkViewIn.Value as NetworkView;
            bool isNotNull = networkView != null;
            if(!isNotNull)
            {
                errorMessage.Value = ("NetworkView is NULL");
                ActivateTrigger("Error");
                return;
            }
            else if(isNotNull)
            {
                Rigidbody2D rigidbody2D = networkView.rigidbody2D;
                rigidbody2dOut.Value = rigidbody2D;
                ActivateTrigger();
                return;
            }
        }
    }
}
