/*
 * Renames a GameObject from a string input and passes the same instance on through GameObjectOut.
 * A null, mistyped or destroyed input sets an error message and fires "Error", and the name stays
 * unchanged.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets name (String) property of GameObject
	/// </summary>
    [Obsolete]
    [VisualLogicBlock("name", "UnityEngine/GameObject", ParentName = "[Inherited] GameObject Set")]
    [VisualLogicBlockDescription("Sets name (String) property of GameObject")]
    public class GameObjectnameSet : LogicBlock
    {
        public Variable GameObjectIn;
		
        [Parameter(VariableType.In, typeof(string), Name = "name")]
        public Variable nameIn;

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
            // The string cast lets a null value through to Unity. After a rename, the Find block
            // locates the object by its new name.
            instance.name = (string)nameIn.Value;
			GameObjectOut.Value = instance;
            base.ActivateTrigger();

        }		
    }	
}
