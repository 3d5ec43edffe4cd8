/*
 * Reads the hideFlags of a GameObject into a HideFlags output when In runs. If the input is null,
 * of another type or destroyed, it writes an error message and fires "Error", and the output is
 * not written.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return hideFlags (HideFlags) property of GameObject
	/// </summary>
    [VisualLogicBlock("hideFlags", "UnityEngine/GameObject", ParentName = "[Inherited] GameObject Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of GameObject")]
    public class GameObjecthideFlagsGet : LogicBlock
    {
        public Variable GameObjectIn;
		
        [Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;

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
            // HideFlags is a flags enum, so the value may combine several bits; HideAndDontSave,
            // for example, is one such combination.
            hideflagsOut.Value = instance.hideFlags;
            base.ActivateTrigger();

        }		
    }	
}
