/*
 * Reads the collider property of a Projector for a visual logic graph. OnInitializeDefaultData
 * names the Exit and Error triggers once. In runs on each activation and checks the cast input. It
 * either stores the property in colliderOut, or stores an error text and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obsolete]
    [VisualLogicBlockAttribute("collider", "UnityEngine/Projector", ParentName = "[Inherited] Projector Get")]
    [VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of Projector")]
    public class ProjectorcolliderGet : LogicBlock
    {
        /// <summary>
        /// Untyped input; In reads its Value and casts it to Projector.
        /// </summary>
        public Variable ProjectorIn;

        [Parameter(VariableType.Output, typeof(Collider), Name = "collider")] //// OUT1
        public Variable colliderOut; /*OUT1*/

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
                // The message is set before Error fires, so whatever runs from that trigger can
                // read it.
                this.errorMessage.Value = "Projector is NULL"; // error Message
                this.ActivateTrigger("Error");
            }
            else if (isNotNull)
            {
                this.colliderOut.Value = projector.collider;              /* OUT1 */
                this.ActivateTrigger();
            }
        }
    }
}
