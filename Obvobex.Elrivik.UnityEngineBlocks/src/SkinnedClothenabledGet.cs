/*
 * Reports whether the SkinnedCloth given on SkinnedClothIn is enabled by copying its bool to
 * enabledOut and firing the parameterless trigger, or sets errorMessage and fires Error when no
 * cloth is supplied.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return enabled (Boolean) property of SkinnedCloth")]
    [VisualLogicBlock("enabled","UnityEngine/SkinnedCloth",ParentName = "[Inherited] SkinnedCloth Get")]
    public class SkinnedClothenabledGet : LogicBlock
    {
        public Variable SkinnedClothIn;
        /// <summary>
        /// The Parameter attribute fixes this output's type as bool and shows it under the name
        /// enabled.
        /// </summary>
        [Parameter(VariableType.Output,typeof(bool), Name = "enabled")]
        public Variable enabledOut;

        [Parameter(VariableType.Output,typeof(string),Name= "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
	        UnityEngine.SkinnedCloth SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
	        if(SkinnedCloth != null)
	        {
	            enabledOut.Value = SkinnedCloth.enabled;
			    this.ActivateTrigger();
	        }
	        else
	        {
			    // The message is stored before Error fires, so any block run from that trigger can
			    // already read it.
			    this.errorMessage.Value = "SkinnedCloth is NULL";
			    this.ActivateTrigger("Error");
	        }
        }
    }
}
