/*
 * Reads the origin of a Ray input when the entry trigger fires and writes it to originOut. It then
 * fires the plain trigger and afterwards the custom triggers, which GetUseCustomTriggers enables.
 */
using Obvobex;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//The original .NET class: Ray
//The original .NET methodBase: get_origin

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("origin", "UnityEngine/Ray", ParentName = "Ray Get")]
    [VisualLogicBlockDescriptionAttribute("Return origin (Vector3) property of Ray")]
    public class RayoriginGet : LogicBlock
    {
        public Variable RayIn;

        public Variable originOut; //Vector3(Out)

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            UnityEngine.Ray Ray;
            Ray = (UnityEngine.Ray)RayIn.Value;


            // Unlike direction, origin comes back exactly as it was set, with no normalization.
            originOut.Value = Ray.origin;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
