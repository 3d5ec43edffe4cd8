/*
 * Assigns a HideFlags value to a GameObject and passes the same instance on through GameObjectOut.
 * A null, mistyped or destroyed input instead sets an error message and fires "Error", and no
 * flags change.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets hideFlags (HideFlags) property of GameObject
	/// </summary>
    [VisualLogicBlock("hideFlags", "UnityEngine/GameObject", ParentName = "[Inherited] GameObject Set")]
    [Obsolete]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of GameObject")]
    public class GameObjecthideFlagsSet : LogicBlock
    {
        public Variable GameObjectIn;
		
        [Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;

        public Variable GameObjectOut;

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
            // Replaces the whole flag set rather than adding bits to it, and the cast needs a
            // HideFlags value.
            instance.hideFlags = (HideFlags)hideFlagsIn.Value;
			// Passes the same instance on, so further blocks can keep working on it.
			GameObjectOut.Value = instance;
            base.ActivateTrigger();

        }		
    }	
}
