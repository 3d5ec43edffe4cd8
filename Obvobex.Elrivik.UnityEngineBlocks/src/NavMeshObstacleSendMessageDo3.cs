/*
 * Calls SendMessage on a NavMeshObstacle with a method name and SendMessageOptions, so Unity
 * invokes that method without an argument on the MonoBehaviours of the obstacle's own GameObject
 * only, not its children. If no instance is supplied, the block writes a message and fires Error.
 * Otherwise it copies the name and options to their outputs, returns the instance in result and
 * fires the default trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock("SendMessage", "UnityEngine/NavMeshObstacle", ParentName="[Inherited] NavMeshObstacle Do"), VisualLogicBlockDescription("NavMeshObstacle.SendMessage()\r\n\r\nInput parameters:\r\n - NavMeshObstacle Instance (NavMeshObstacle)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n"), Obsolete]
    public class NavMeshObstacleSendMessageDo3 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(NavMeshObstacle), Name="NavMeshObstacle Instance")]
        public Variable NavMeshObstacleIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name="methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name="methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
        public Variable optionsOut;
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
            // Unity object, and all of these take the Error branch.
            NavMeshObstacle navMeshObstacle = this.NavMeshObstacleIn.Value as NavMeshObstacle;
            if (navMeshObstacle == null)
            {
                // Only errorMessage is written here, so methodNameOut, optionsOut and result keep
                // their earlier values.
                this.errorMessage.Value = "NavMeshObstacle Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // The call runs synchronously. With RequireReceiver, Unity reports an error when
                // no component on this GameObject defines the method, while DontRequireReceiver
                // ignores that case.
                navMeshObstacle.SendMessage((string)this.methodNameIn.Value, (SendMessageOptions)this.optionsIn.Value);
                this.methodNameOut.Value = this.methodNameIn.Value;
                this.optionsOut.Value = this.optionsIn.Value;
                this.result.Value = navMeshObstacle;
                base.ActivateTrigger();
            }
        }
    }
}
