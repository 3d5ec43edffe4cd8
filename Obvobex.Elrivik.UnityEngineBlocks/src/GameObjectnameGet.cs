/*
 * Copies a GameObject's name to a string output when In runs. If the input is null, not a
 * GameObject or destroyed, it sets an error message and fires "Error" instead, and nameOut is left
 * unwritten.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return name (String) property of GameObject
	/// </summary>
    [VisualLogicBlock("name", "UnityEngine/GameObject", ParentName = "[Inherited] GameObject Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return name (String) property of GameObject")]
    public class GameObjectnameGet : LogicBlock
    {
        public Variable GameObjectIn;
		
        [Parameter(VariableType.Out, typeof(string), Name = "name")]
        public Variable nameOut;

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
            // Reads the name as it is now, so a rename done earlier in the same flow is already
            // visible.
            nameOut.Value = instance.name;
            base.ActivateTrigger();

        }		
    }	
}
