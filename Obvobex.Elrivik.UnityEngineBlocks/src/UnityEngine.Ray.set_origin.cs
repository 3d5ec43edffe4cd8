/*
 * Produces a Ray with a new origin. The input Ray is unboxed into a local, its origin is replaced,
 * and the result goes to RayOut before the plain trigger and the custom triggers fire in that
 * order.
 */
using Obvobex;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//The original .NET class: Ray
//The original .NET methodBase: set_origin

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("origin", "UnityEngine/Ray", ParentName = "Ray Set")]
    [VisualLogicBlockDescriptionAttribute("Sets origin (Vector3) property of Ray")]
    public class RayoriginSet : LogicBlock
    {
        public Variable RayIn;

        public Variable originIn; //Vector3(In)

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


            // Because Ray is a value type, RayIn still holds the old origin afterwards. Only
            // RayOut carries the new one, stored as given with no normalization.
            Ray.origin = (UnityEngine.Vector3)originIn.Value;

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
