/*
 * Reads a TerrainCollider's name into nameOut and is marked Obsolete. For a component, Unity
 * reports the name of its GameObject. In fires Error with a message when the instance input is not
 * a live TerrainCollider; otherwise it writes the name and fires the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("name", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    [VisualLogicBlockDescription("Return name (String) property of TerrainCollider")]
    [Obsolete()]
    public class TerrainCollidernameGet: LogicBlock
    {
        public Variable TerrainColliderIn;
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
            // Null, other-typed and destroyed inputs all count as missing here.
            TerrainCollider terraincollider = TerrainColliderIn.Value as TerrainCollider;
            bool isNotNull = terraincollider != null;
            if (!isNotNull)
            {
                errorMessage.Value = "TerrainCollider is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (isNotNull)
            {
                nameOut.Value = terraincollider.name;
                ActivateTrigger();
                return;
            }
        }
    }
}
