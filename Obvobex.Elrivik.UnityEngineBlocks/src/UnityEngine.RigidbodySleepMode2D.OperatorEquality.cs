/*
 * Compares two RigidbodySleepMode2D values for equality when the entry trigger fires and writes
 * the bool to result. Equal values leave through the parameterless trigger, and unequal ones
 * through FALSE.
 */
using Obvobex;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//The original .NET class: RigidbodySleepMode2D
//The original .NET methodBase: op_Equality

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Compares the two RigidbodySleepMode2D enumerations")]
    [VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/RigidbodySleepMode2D", ParentName = "RigidbodySleepMode2D Do")]
    public class RigidbodySleepMode2DCompareDo : LogicBlock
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
            // Unboxing throws on a null or incompatible input, which ends In with no trigger
            // fired.
            result.Value = ((UnityEngine.RigidbodySleepMode2D)lhs.Value == (UnityEngine.RigidbodySleepMode2D)rhs.Value);

            // The early return keeps an equal comparison from also falling through to FALSE.
            if ((bool)result.Value)
            {
                ActivateTrigger();
                return;
            }

            ActivateTrigger("FALSE");
        }
    }
}
