/*
 * Reads a TerrainCollider's tag into tagOut; Unity takes this tag from the collider's GameObject.
 * The class is marked Obsolete. A missing, wrong-typed or destroyed instance sets Error Message
 * and fires Error; otherwise the tag is written and the success trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("tag", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    [VisualLogicBlockDescription("Return tag (String) property of TerrainCollider")]
    [Obsolete()]
    public class TerrainCollidertagGet: LogicBlock
    {
        public Variable TerrainColliderIn;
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
            // An input that is not a TerrainCollider becomes null here rather than throwing.
            TerrainCollider terraincollider = TerrainColliderIn.Value as TerrainCollider;
            bool isNotNull = terraincollider != null;
            if (!isNotNull)
            {
                errorMessage.Value = "TerrainCollider is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The output is written before the trigger fires, so it is already in place for
            // whatever that trigger reaches.
            if (isNotNull)
            {
                tagOut.Value = terraincollider.tag;
                ActivateTrigger();
                return;
            }
        }
    }
}
