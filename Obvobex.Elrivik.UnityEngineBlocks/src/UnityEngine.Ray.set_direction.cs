/*
 * Produces a Ray with a new direction. The input is unboxed into a local, changed, and the changed
 * copy is written to RayOut. The plain trigger and then the custom triggers fire.
 */
using Obvobex;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//The original .NET class: Ray
//The original .NET methodBase: set_direction

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("direction", "UnityEngine/Ray", ParentName = "Ray Set")]
    [VisualLogicBlockDescriptionAttribute("Sets direction (Vector3) property of Ray")]
    public class RaydirectionSet : LogicBlock
    {
        public Variable RayIn;

        public Variable directionIn; //Vector3(In)

        public Variable RayOut;
        [ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            UnityEngine.Ray Ray;
            Ray = (UnityEngine.Ray)RayIn.Value;


            // Ray is a struct, so this changes only the local copy: the value in RayIn keeps its
            // old direction, and downstream blocks must read RayOut. Unity normalizes the assigned
            // vector.
            Ray.direction = (UnityEngine.Vector3)directionIn.Value;

            // Boxing the local into RayOut is the only way the change leaves this method.
            RayOut.Value = Ray;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
