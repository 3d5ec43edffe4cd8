/*
 * Returns the Unity instance ID of a NavMeshObstacle as an int. If no instance is supplied, the
 * block writes a message and fires Error; otherwise it writes the ID to result and fires the
 * default trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("NavMeshObstacle.GetInstanceID()\r\n\r\nInput parameters:\r\n - NavMeshObstacle Instance (NavMeshObstacle)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n"), VisualLogicBlock("GetInstanceID", "UnityEngine/NavMeshObstacle", ParentName="[Inherited] NavMeshObstacle Do"), Obsolete]
    public class NavMeshObstacleGetInstanceIDDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(NavMeshObstacle), Name="NavMeshObstacle Instance")]
        public Variable NavMeshObstacleIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(int), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast gives null for an empty input, a value of another type, or a destroyed
            // Unity object, so each of these leads to Error rather than to a call.
            NavMeshObstacle navMeshObstacle = this.NavMeshObstacleIn.Value as NavMeshObstacle;
            if (navMeshObstacle == null)
            {
                // result is not written on this branch and keeps whatever it held before.
                this.errorMessage.Value = "NavMeshObstacle Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // Unity gives each live object an ID that differs from every other live object's
                // ID, so two components on the same GameObject return different values.
                this.result.Value = navMeshObstacle.GetInstanceID();
                base.ActivateTrigger();
            }
        }
    }
}
