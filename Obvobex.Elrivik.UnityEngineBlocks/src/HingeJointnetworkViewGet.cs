/*
 * Returns the networkView property of the HingeJoint on HingeJointIn through networkviewOut, as an
 * obsolete visual logic block. The joint is checked for null first, and UnityEngine.Object's
 * overloaded operator makes that check catch destroyed joints too. Failure writes errorMessage and
 * fires Error; success fires the default trigger.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return networkView (NetworkView) property of HingeJoint")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("networkView","UnityEngine/HingeJoint",ParentName ="[Inherited] HingeJoint Get")]
    [System.Obsolete()]
    public class HingeJointnetworkViewGet : Obvobex.Elrivik.Runtime.LogicBlock {
        public Obvobex.Elrivik.Runtime.Variable HingeJointIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputParameterVariable, typeof(UnityEngine.NetworkView), Name="networkView")]
        public Obvobex.Elrivik.Runtime.Variable networkviewOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.OutputParameterVariable, typeof(System.String), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Both triggers are registered here. In fires Error by name and uses the parameterless
        /// ActivateTrigger call on success.
        /// </summary>
        public override void OnInitializeDefaultData() { 
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
        public void In() {
            HingeJoint o = HingeJointIn.Value as HingeJoint;
            Boolean isNotNull = (o != null);
            if((isNotNull == false)){
                this.errorMessage.Value = "HingeJoint is NULL";
                this.ActivateTrigger("Error");
                return ;
            } else {
                if(isNotNull){
                    // Read only on the success path. On Error, networkviewOut keeps its previous
                    // contents.
                    this.networkviewOut.Value = o.networkView;
                    this.ActivateTrigger();
                    return ;
                } else {
                    return ;
                }
            }
        }
    }
}
