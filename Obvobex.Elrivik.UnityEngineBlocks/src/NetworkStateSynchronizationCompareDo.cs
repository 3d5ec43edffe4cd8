/*
 * Tests two NetworkStateSynchronization values for equality, stores the outcome on result and
 * branches on it. OnInitializeDefaultData registers the TRUE and FALSE trigger names. In fires the
 * unnamed trigger when the values match and FALSE otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Compares the two NetworkStateSynchronization enumerations
    /// </summary>
    [VisualLogicBlockDescription("Compares the two NetworkStateSynchronization enumerations"),
    VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/NetworkStateSynchronization", ParentName = "NetworkStateSynchronization Do")]
    public class NetworkStateSynchronizationCompareDo : LogicBlock
    {

        /// <summary>
        /// lhs
        /// </summary>
        public Variable lhs;
        /// <summary>
        /// rhs
        /// </summary>
        public Variable rhs;
        
        /// <summary>
        /// result
        /// </summary>
        [Parameter(VariableType.Out, typeof(System.Boolean), Name = "result")]
        public Variable result;


        /// <summary>
        /// Register input and output trigger
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        /// <summary>
        /// Entry trigger
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Both inputs are unboxed to the enum. A null input throws NullReferenceException and
            // an incompatible boxed type throws InvalidCastException before result is set; nothing
            // catches either.
            result.Value =(UnityEngine.NetworkStateSynchronization)lhs.Value == (UnityEngine.NetworkStateSynchronization)rhs.Value;    
            
            // result is written before the branch, so whichever trigger fires, the block it leads
            // to can already read the boolean.
            if ((bool)result.Value)
                ActivateTrigger();   
            else
                ActivateTrigger("FALSE");
        }
    }
}
