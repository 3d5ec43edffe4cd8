/*
 * Calls BroadcastMessage on a NavMeshObstacle with a method name, one argument and
 * SendMessageOptions, so Unity invokes that method on every MonoBehaviour of the obstacle's
 * GameObject and its children. If no instance is supplied, the block writes a message and takes
 * the Error branch. Otherwise it copies the three inputs unchanged to their outputs, returns the
 * instance in result and fires the default trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obsolete, VisualLogicBlock("BroadcastMessage", "UnityEngine/NavMeshObstacle", ParentName="[Inherited] NavMeshObstacle Do"), VisualLogicBlockDescription("NavMeshObstacle.BroadcastMessage()\r\n\r\nInput parameters:\r\n - NavMeshObstacle Instance (NavMeshObstacle)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    public class NavMeshObstacleBroadcastMessageDo : LogicBlock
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
            // The as cast yields null both when the input is empty and when it holds another type.
            // Unity's overloaded equality also treats a destroyed object as null, so all three
            // cases go to Error.
            NavMeshObstacle navMeshObstacle = this.NavMeshObstacleIn.Value as NavMeshObstacle;
            if (navMeshObstacle == null)
            {
                // On this branch only errorMessage is written, so the pass-through outputs and
                // result keep whatever they held before.
                this.errorMessage.Value = "NavMeshObstacle Instance is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // The call runs synchronously, so every receiver has finished before the outputs
                // are set. With RequireReceiver in options, Unity reports an error when no
                // receiver has the method.
                navMeshObstacle.BroadcastMessage((string)this.methodNameIn.Value, this.parameterIn.Value, (SendMessageOptions)this.optionsIn.Value);
                this.methodNameOut.Value = this.methodNameIn.Value;
                this.parameterOut.Value = this.parameterIn.Value;
                this.optionsOut.Value = this.optionsIn.Value;
                // Returning the same instance lets a following block act on the obstacle without
                // another connection to its source.
                this.result.Value = navMeshObstacle;
                base.ActivateTrigger();
            }
        }
    }
}
