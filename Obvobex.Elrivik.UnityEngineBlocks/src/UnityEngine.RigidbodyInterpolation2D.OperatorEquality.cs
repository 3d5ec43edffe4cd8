/*
 * Compares two RigidbodyInterpolation2D values when the entry trigger fires and stores the bool in
 * result. Equal values take the parameterless trigger; unequal values fire FALSE.
 */
using Obvobex;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//The original .NET class: RigidbodyInterpolation2D
//The original .NET methodBase: op_Equality

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/RigidbodyInterpolation2D", ParentName = "RigidbodyInterpolation2D Do")]
    [VisualLogicBlockDescriptionAttribute("Compares the two RigidbodyInterpolation2D enumerations")]
    public class RigidbodyInterpolation2DCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;
        [ParameterAttribute(VariableType.Out, typeof(bool), Name = "result")] public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            // Each input must hold a boxed value that this enum unboxing accepts. A null input
            // throws, and nothing here catches it, so neither trigger fires.
            result.Value = ((UnityEngine.RigidbodyInterpolation2D)lhs.Value == (UnityEngine.RigidbodyInterpolation2D)rhs.Value);

            // The branch reads back the bool just stored, so result and the trigger taken always
            // agree.
            if ((bool)result.Value)
            {
                ActivateTrigger();
                return;
            }

            ActivateTrigger("FALSE");
        }
    }
}
