/*
 * Compares two Vector3 inputs with Unity's == operator when triggered, writes the boolean to
 * result and fires Exit.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using System.Reflection;
    using UnityEngine;


    using Obvobex.Elrivik.Runtime;

    
    /// <summary>
    /// Custom logic for equality (==) operation between two Vector3s
    /// </summary>
    [VisualLogicBlock("Equality", "Math/Vector3", ParentName = "Vector3 Do")]
    public class Vector3op_EqualityDo: LogicBlock
    {
        public Variable lhsIn;
        
        public Variable rhsIn;
        
        /// <summary>
        /// Declared as a Boolean output, since the comparison yields true or false rather than a
        /// vector.
        /// </summary>
        [Parameter(VariableType.Out, typeof(Boolean), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        [Obfuscation(Feature="renaming", Exclude=true)]
        public void In()
        {
            Vector3 temp_Vector3=(Vector3)this.lhsIn.Value;
            Vector3 temp_Vector3_2=(Vector3)this.rhsIn.Value;
            // Unity's Vector3 equality is approximate, so vectors that differ only by tiny
            // floating-point error compare equal instead of failing on rounding noise.
            this.result.Value=(temp_Vector3 == temp_Vector3_2);
            this.ActivateTrigger();
        }
    }

}
