/*
 * Compares two HumanBodyBones values. In stores the boolean in result and branches on it, with no
 * catch around the work.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object=UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Compare","UnityEngine/[Enumerations]/HumanBodyBones", ParentName = "HumanBodyBones Do")]
    [VisualLogicBlockDescription("Compares the two HumanBodyBones enumerations")]
    public class HumanBodyBonesCompareDo:LogicBlock
    {
        public Variable lhs;
        public Variable rhs;
        [Parameter(VariableType.LocalVariable, typeof(bool), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            // TRUE is registered but In never names it: a true result uses the argumentless
            // ActivateTrigger call, and only FALSE is named.
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {           
            // Both unboxing casts throw on a null Value or a boxed value of another type, and In
            // then exits without firing a trigger. Enum equality compares underlying values, so
            // Hips against Hips gives true and Hips against Head gives false.
            result.Value = ((UnityEngine.HumanBodyBones)lhs.Value)==((UnityEngine.HumanBodyBones)rhs.Value);
            // Branches on the stored result, so downstream blocks read the same boolean that chose
            // the path.
            if ((bool)result.Value) ActivateTrigger(); else ActivateTrigger("FALSE");
        }
    }
}
