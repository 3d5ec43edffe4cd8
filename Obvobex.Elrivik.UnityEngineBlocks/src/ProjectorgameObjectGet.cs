/*
 * Gives a visual logic graph the GameObject that a Projector belongs to. In checks the input cast
 * to Projector. A null result sets errorMessage and fires Error; otherwise the GameObject is
 * written to gameobjectOut and the parameterless trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obsolete]
    [VisualLogicBlockAttribute("gameObject", "UnityEngine/Projector", ParentName = "[Inherited] Projector Get")]
    [VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of Projector")]
    public class ProjectorgameObjectGet : LogicBlock
    {
        public Variable ProjectorIn;

        [Parameter(VariableType.Output, typeof(GameObject), Name = "gameObject")] //// OUT1
        public Variable gameobjectOut; /*OUT1*/

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")] //// OUT-ERR1
        public Variable errorMessage; /*OUT-ERR1*/

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var projector = this.ProjectorIn.Value as UnityEngine.Projector;
            var isNotNull = projector != null;

            if (!isNotNull)
            {
                this.errorMessage.Value = "Projector is NULL"; // error Message
                this.ActivateTrigger("Error");
            }
            else if (isNotNull)
            {
                // A Projector that passed the null check is a live component, and a live component
                // always has a GameObject, so this output is not null.
                this.gameobjectOut.Value = projector.gameObject;              /* OUT1 */
                this.ActivateTrigger();
            }
        }
    }
}
