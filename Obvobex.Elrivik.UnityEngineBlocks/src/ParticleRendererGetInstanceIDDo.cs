/*
 * Holds two blocks. ParticleRendererGetInstanceIDDo checks that its input is a live
 * ParticleRenderer, writes the renderer's GetInstanceID into the int result and fires the default
 * trigger; otherwise it writes an error text and fires Error. NetworkReachabilityCompareDo unboxes
 * two NetworkReachability values, stores whether they are equal in result and picks one of two
 * triggers from that outcome.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Comment added by Unity upgrade script (UnityUpgradeHelper.cs)
    // Obsolete class.  You should update this code to match the corresponding functionality provided by the component these blocks used to interact with.
    //
    // UGUIHelpLink: ParticlesMigrationTips
    [System.ObsoleteAttribute]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
    [VisualLogicBlockDescription(@"ParticleRenderer.GetInstanceID()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)

Output parameters:
 - result (Int32)
")]
    public class ParticleRendererGetInstanceIDDo : LogicBlock
    {
        public Variable ParticleRendererIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Output, typeof(int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ParticleRenderer particleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
            if (particleRenderer == null)
            {
                errorMessage.Value = "ParticleRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // GetInstanceID returns Unity's integer identifier for this object, and result is the
            // only output written on success.
            result.Value = particleRenderer.GetInstanceID();

            ActivateTrigger();
        }
    }

    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/NetworkReachability", ParentName = "NetworkReachability Do")]
    [VisualLogicBlockDescription("Compares the two NetworkReachability enumerations")]
    public class NetworkReachabilityCompareDo : LogicBlock
    {
        /// <summary>
        /// Both must hold boxed NetworkReachability values; a null throws NullReferenceException
        /// during the unboxing casts below.
        /// </summary>
        public Variable lhs, rhs;

        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Enum equality compares the underlying values. For example, two
            // ReachableViaCarrierDataNetwork inputs give true, while NotReachable against
            // ReachableViaLocalAreaNetwork gives false.
            result.Value = (UnityEngine.NetworkReachability)lhs.Value == (UnityEngine.NetworkReachability)rhs.Value;
            
            // return if true.
            if ((bool)result.Value)
            {
                // A match fires the unnamed default trigger; only the mismatch path names one of
                // the registered triggers.
                ActivateTrigger();
            }
            // (fall through), compare failed 
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
