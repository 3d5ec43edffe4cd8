using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("transform", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
    // Comment added by Unity upgrade script (UnityUpgradeHelper.cs)
    // Obsolete class.  You should update this code to match the corresponding functionality provided by the component these blocks used to interact with.
    [System.ObsoleteAttribute]
    [VisualLogicBlockDescription("Return transform (Transform) property of MonoBehaviour")]
    public class MonoBehaviourtransformGet : LogicBlock
    {
        public Variable MonoBehaviourIn;

        [Parameter(VariableType.Output, typeof(Transform), Name = "transform")]
        public Variable transformOut;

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
            // The else-if against this constant always holds once target is known to be non-null.
            // A null input and a non-MonoBehaviour input both take the Error path.
            UnityEngine.MonoBehaviour target = MonoBehaviourIn.Value as UnityEngine.MonoBehaviour;
            bool succeeded = target != null;
            if (!succeeded) 
            { 
                errorMessage.Value = "MonoBehaviour is NULL"; 
                ActivateTrigger("Error"); 
            }
            else if (succeeded)
            {
                // The transform is read only for a live target; on Error transformOut keeps its
                // earlier value.
                transformOut.Value = target.transform;
                ActivateTrigger();
            }
        }
    }
}
