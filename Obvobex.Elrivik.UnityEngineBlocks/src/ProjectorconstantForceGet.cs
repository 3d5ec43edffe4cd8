/*
 * Exposes a Projector's constantForce property as a visual logic block. In takes the object from
 * ProjectorIn and sends a null or non-Projector input to the Error trigger with a fixed message.
 * For a valid Projector it copies constantForce into constantforceOut before firing the
 * parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obsolete]
    [VisualLogicBlockAttribute("constantForce", "UnityEngine/Projector", ParentName = "[Inherited] Projector Get")]
    [VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of Projector")]
    public class ProjectorconstantForceGet : LogicBlock
    {
        public Variable ProjectorIn;

        [Parameter(VariableType.Output, typeof(ConstantForce), Name = "constantForce")] //// OUT1
        public Variable constantforceOut; /*OUT1*/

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
            // Unity's overloaded null comparison applies because projector is typed as
            // UnityEngine.Projector, so a destroyed object fails this test.
            var isNotNull = projector != null;

            if (!isNotNull)
            {
                this.errorMessage.Value = "Projector is NULL"; // error Message
                this.ActivateTrigger("Error");
            }
            else if (isNotNull)
            {
                // Because of the null check above, this line is reached only with a live
                // Projector.
                this.constantforceOut.Value = projector.constantForce;              /* OUT1 */
                this.ActivateTrigger();
            }
        }
    }
}
