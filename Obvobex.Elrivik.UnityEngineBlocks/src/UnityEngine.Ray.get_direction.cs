/*
 * Reads the direction of a Ray input when the entry trigger fires and writes it to directionOut.
 * It then fires the plain trigger followed by the custom triggers, which GetUseCustomTriggers
 * switches on by returning true.
 */
using Obvobex;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//The original .NET class: Ray
//The original .NET methodBase: get_direction

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("direction", "UnityEngine/Ray", ParentName = "Ray Get")]
    [VisualLogicBlockDescriptionAttribute("Return direction (Vector3) property of Ray")]
    public class RaydirectionGet : LogicBlock
    {
        public Variable RayIn;

        public Variable directionOut; //Vector3(Out)

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            UnityEngine.Ray Ray;
            Ray = (UnityEngine.Ray)RayIn.Value;


            // This is the unit-length direction the Ray stores, not necessarily the vector the Ray
            // was built from.
            directionOut.Value = Ray.direction;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
