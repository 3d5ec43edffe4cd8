/*
 * Compares two ADErrorCode values for equality, stores the Boolean in result, and branches: equal
 * values fire the unnamed default trigger, unequal ones fire FALSE.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Compares the two ADErrorCode enumerations")]
[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ADErrorCode", ParentName = "ADErrorCode Do")]
public class ADErrorCodeCompareDo : LogicBlock
{
    public Variable lhs;

    public Variable rhs;

    [Parameter(VariableType.Output, typeof(Boolean), Name="result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("TRUE");
        RegisterOutputTrigger("FALSE");
    }

    /// <summary>
    /// Entrance method to the LogicBlock
    /// </summary>
    [EntryTrigger]
    public void In()
    {
        // Both unboxing casts need boxed ADErrorCode values; a null value throws
        // NullReferenceException here before result or any trigger is touched.
        result.Value = (UnityEngine.ADErrorCode)lhs.Value == (UnityEngine.ADErrorCode)rhs.Value;

        if ((Boolean)result.Value)
            ActivateTrigger();
        else
            ActivateTrigger("FALSE");
    }
}

}
