/*
 * Calls BroadcastMessage on a NavMeshObstacle with only a method name, so Unity invokes that
 * method without an argument on every MonoBehaviour of the obstacle's GameObject and its children.
 * If no instance is supplied, the block writes a message and fires Error. Otherwise it echoes the
 * name, returns the instance in result and fires the default trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obsolete, VisualLogicBlockDescription("NavMeshObstacle.BroadcastMessage()\r\n\r\nInput parameters:\r\n - NavMeshObstacle Instance (NavMeshObstacle)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n"), VisualLogicBlock("BroadcastMessage", "UnityEngine/NavMeshObstacle", ParentName="[Inherited] NavMeshObstacle Do")]
    public class NavMeshObstacleBroadcastMessageDo2 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(NavMeshObstacle), Name="NavMeshObstacle Instance")]
        public Variable NavMeshObstacleIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Out, typeof(NavMeshObstacle), Name="NavMeshObstacle")]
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
            // Unity object, and each of these goes to Error.
            NavMeshObstacle navMeshObstacle = this.NavMeshObstacleIn.Value as NavMeshObstacle;
            if (navMeshObstacle == null)
            {
                // Only errorMessage is written on this branch, so methodNameOut and result keep
                // their earlier values.
                this.errorMessage.Value = "NavMeshObstacle Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // With no options argument, Unity uses RequireReceiver, so a method that no
                // component defines is reported as an error.
                navMeshObstacle.BroadcastMessage((string)this.methodNameIn.Value);
                this.methodNameOut.Value = this.methodNameIn.Value;
                this.result.Value = navMeshObstacle;
                base.ActivateTrigger();
            }
        }
    }
}
