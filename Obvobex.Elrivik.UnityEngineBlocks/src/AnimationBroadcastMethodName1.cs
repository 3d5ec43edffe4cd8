/*
 * Wraps three Animation.BroadcastMessage overloads as visual blocks: message name alone, name plus
 * one argument, and name plus SendMessageOptions. Each In() takes the Animation from AnimationIn.
 * A missing instance goes to the Error trigger with a message. Otherwise the block broadcasts,
 * copies its inputs to the matching outputs and the instance to result, then fires the
 * parameterless trigger. Outputs are written only after the broadcast returns, so receivers run
 * before anything downstream sees them.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//
// Version 1.0.0
//

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
    [VisualLogicBlockDescription(@"Animation.BroadcastMessage()

Input parameters:
 - Animation Instance (Animation)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    [Obsolete]
    public class AnimationBroadcastMessageDo1 : LogicBlock
    {
        /// <summary>
        /// Untyped input holding the Animation component; a value of any other type is treated like
        /// null by the cast in In().
        /// </summary>
        public Variable AnimationIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.In, typeof(object), Name = "parameter")]
        public Variable parameterIn;

        [Parameter(VariableType.Out, typeof(object), Name = "parameter")]
        public Variable parameterOut;

        /// <summary>
        /// Receives the Animation instance itself so that later blocks can keep using it.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // The as-cast and Unity's overloaded == operator together send null, wrong-typed and
            // already destroyed components alike down the Error path.
            var animation = AnimationIn.Value as Animation;

            if (animation == null)
            {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity calls the named method on every MonoBehaviour of this GameObject and its
            // children, passing the parameter. With the default RequireReceiver option, a message
            // that no component handles is reported as an error by Unity.
            animation.

                BroadcastMessage((System.String) methodNameIn.Value,
                                 parameterIn.Value);

            // Echoing the inputs lets a chain reuse the same name and argument without wiring back
            // to the original sources.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = animation;

            ActivateTrigger();
        }
    }

    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
    [VisualLogicBlockDescription(@"Animation.BroadcastMessage()

Input parameters:
 - Animation Instance (Animation)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    public class AnimationBroadcastMessageDo2 : LogicBlock
    {
        public Variable AnimationIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // Null, destroyed and wrong-typed instances are handled the same way as in the first
            // overload.
            var animation = AnimationIn.Value as Animation;

            if (animation == null)
            {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // No options are given, so Unity's default RequireReceiver applies and an unhandled
            // message is logged as an error.
            animation.

                BroadcastMessage((System.String) methodNameIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            result.Value = animation;

            ActivateTrigger();
        }
    }

    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Animation", ParentName = "[Inherited] Animation Do")]
    [VisualLogicBlockDescription(@"Animation.BroadcastMessage()

Input parameters:
 - Animation Instance (Animation)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class AnimationBroadcastMessageDo3 : LogicBlock
    {
        public Variable AnimationIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            var animation = AnimationIn.Value as Animation;

            if (animation == null)
            {
                errorMessage.Value = "Animation Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The options value is unboxed to SendMessageOptions, so a null value throws.
            // DontRequireReceiver lets the broadcast pass silently when no component has the
            // method, while RequireReceiver reports it.
            animation.

                BroadcastMessage((System.String) methodNameIn.Value,
                                 (UnityEngine.SendMessageOptions) optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = animation;

            ActivateTrigger();
        }
    }
}
