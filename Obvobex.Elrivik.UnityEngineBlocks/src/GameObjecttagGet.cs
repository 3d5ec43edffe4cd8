/*
 * Copies a GameObject's tag to a string output when In runs. A null, mistyped or destroyed input
 * sets an error message and fires "Error", and tagOut keeps its previous value.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return tag (String) property of GameObject
	/// </summary>
    [VisualLogicBlock("tag", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return tag (String) property of GameObject")]
    public class GameObjecttagGet : LogicBlock
    {
        public Variable GameObjectIn;
		
        [Parameter(VariableType.Out, typeof(string), Name = "tag")]
        public Variable tagOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            GameObject instance = GameObjectIn.Value as GameObject;
            if (instance == null)
            {
                errorMessage.Value = "GameObject is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // An object with no tag assigned reports "Untagged" rather than an empty string.
            tagOut.Value = instance.tag;
            base.ActivateTrigger();

        }		
    }	
}
