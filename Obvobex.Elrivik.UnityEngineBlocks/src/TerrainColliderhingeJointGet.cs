/*
 * Reads the hingeJoint property of a TerrainCollider into hingejointOut, and the class is marked
 * Obsolete. In sends a missing, wrong-typed or destroyed instance to the Error trigger with a
 * message. Otherwise it stores the property value and fires the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hingeJoint", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of TerrainCollider")]
    [Obsolete()]
    public class TerrainColliderhingeJointGet: LogicBlock
    {
        public Variable TerrainColliderIn;
        [Parameter(VariableType.Out, typeof(HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast returns null instead of throwing for other types, so a bad input always
            // ends on Error rather than an exception.
            TerrainCollider terraincollider = TerrainColliderIn.Value as TerrainCollider;
            bool isNotNull = terraincollider != null;
            if (!isNotNull)
            {
                errorMessage.Value = "TerrainCollider is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (isNotNull)
            {
                hingejointOut.Value = terraincollider.hingeJoint;
                ActivateTrigger();
                return;
            }
        }
    }
}
