/*
 * Reads a GameObject's activeInHierarchy flag into a Boolean output when In runs. If the input is
 * null, not a GameObject, or destroyed, it writes an error message and fires "Error" instead,
 * leaving the output as it was.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return activeInHierarchy (Boolean) property of GameObject
	/// </summary>
    [VisualLogicBlock("activeInHierarchy", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return activeInHierarchy (Boolean) property of GameObject")]
    public class GameObjectactiveInHierarchyGet : LogicBlock
    {
        public Variable GameObjectIn;
		
        public Variable activeinhierarchyOut;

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
            // True only when the object and every parent above it are active, so it can be false
            // while activeSelf is true.
            activeinhierarchyOut.Value = instance.activeInHierarchy;
            base.ActivateTrigger();

        }		
    }	
}
