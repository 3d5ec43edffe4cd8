/*
 * Returns the Transform of the SkinnedCloth on SkinnedClothIn through transformOut and fires the
 * parameterless trigger. If no cloth is supplied, it sets errorMessage and fires Error. The class
 * is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Because of the Obsolete attribute, C# code that refers to this class gets a compiler
    /// warning.
    /// </summary>
    [VisualLogicBlockDescription("Return transform (Transform) property of SkinnedCloth")]
    [VisualLogicBlock("transform","UnityEngine/SkinnedCloth",ParentName = "[Inherited] SkinnedCloth Get")]
    [Obsolete]
    public class SkinnedClothtransformGet : LogicBlock
    {
        public Variable SkinnedClothIn;
        /// <summary>
        /// The Parameter attribute gives this output the Transform type and the display name
        /// transform.
        /// </summary>
        [Parameter(VariableType.Output,typeof(Transform), Name = "transform")]
        public Variable transformOut;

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
	            // transform comes from Component, so the result is the Transform of the GameObject
	            // that carries the cloth.
	            transformOut.Value = SkinnedCloth.transform;
			    this.ActivateTrigger();
	        }
	        else
	        {
			    this.errorMessage.Value = "SkinnedCloth is NULL";
			    this.ActivateTrigger("Error");
	        }
        }
    }
}
