/*
 * Copies a GameObject's activeSelf flag to an output when In runs. A null, mistyped or destroyed
 * input writes an error message and fires "Error", and the output keeps its earlier value.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return activeSelf (Boolean) property of GameObject
	/// </summary>
    [VisualLogicBlock("activeSelf", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return activeSelf (Boolean) property of GameObject")]
    public class GameObjectactiveSelfGet : LogicBlock
    {
        public Variable GameObjectIn;
		
        public Variable activeselfOut;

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
            // Reflects only this object's own active setting; an inactive parent does not change
            // it.
            activeselfOut.Value = instance.activeSelf;
            base.ActivateTrigger();

        }		
    }	
}
