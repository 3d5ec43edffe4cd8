/*
 * Outputs the gameObject property of the GameObject given as input when In runs. A null, mistyped
 * or destroyed input sets an error message and fires "Error" without touching gameobjectOut.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return gameObject (GameObject) property of GameObject
	/// </summary>
    [VisualLogicBlock("gameObject", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of GameObject")]
    public class GameObjectgameObjectGet : LogicBlock
    {
        public Variable GameObjectIn;
		
        [Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject")]
        public Variable gameobjectOut;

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
            // For a GameObject this property is the object itself, so on success the output is the
            // same instance as the input.
            gameobjectOut.Value = instance.gameObject;
            base.ActivateTrigger();

        }		
    }	
}
