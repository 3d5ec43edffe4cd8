/*
 * Calls BroadcastMessage on a NavMeshObstacle with a method name and one argument, so Unity
 * invokes that method on every MonoBehaviour of the obstacle's GameObject and its children. If no
 * instance is supplied, the block writes a message and fires Error. Otherwise it copies both
 * inputs to their outputs, returns the instance in result and fires the default trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obsolete, VisualLogicBlock("BroadcastMessage", "UnityEngine/NavMeshObstacle", ParentName="[Inherited] NavMeshObstacle Do"), VisualLogicBlockDescription("NavMeshObstacle.BroadcastMessage()\r\n\r\nInput parameters:\r\n - NavMeshObstacle Instance (NavMeshObstacle)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    public class NavMeshObstacleBroadcastMessageDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(NavMeshObstacle), Name="NavMeshObstacle Instance")]
        public Variable NavMeshObstacleIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(object), Name="parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Out, typeof(object), Name="parameter")]
        public Variable parameterOut;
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
            // Unity object, and every one of these takes the Error branch.
            NavMeshObstacle navMeshObstacle = this.NavMeshObstacleIn.Value as NavMeshObstacle;
            if (navMeshObstacle == null)
            {
                // Only errorMessage is written here, so the other outputs keep their earlier
                // values.
                this.errorMessage.Value = "NavMeshObstacle Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // This overload passes no options, so Unity uses its default of RequireReceiver.
                // The call completes before the outputs below are set.
                navMeshObstacle.BroadcastMessage((string)this.methodNameIn.Value, this.parameterIn.Value);
                this.methodNameOut.Value = this.methodNameIn.Value;
                this.parameterOut.Value = this.parameterIn.Value;
                this.result.Value = navMeshObstacle;
                base.ActivateTrigger();
            }
        }
    }
}
