/*
 * Exposes the tag-comparison and messaging methods that AudioSource inherits from Component as
 * visual logic blocks, one class per wrapped overload, all marked obsolete. Each block's In entry
 * reads the target component from AudioSourceIn and its arguments from input Variables. It makes a
 * single Unity call, copies each input to its matching output, and then raises one of the triggers
 * registered in OnInitializeDefaultData. The message blocks read the target with as and send a
 * null or non-AudioSource target to an Error trigger with errorMessage set, while the tag block
 * branches to TRUE or FALSE on the comparison result. Blocks share no state; each keeps its values
 * in its own Variable fields.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region CompareTag

    /// <summary>
    /// Branching block: the boolean from CompareTag decides which trigger fires, and the tag input
    /// is echoed unchanged to tagOut.
    /// </summary>
    [VisualLogicBlock("CompareTag", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.CompareTag()

Input parameters:
 - AudioSource Instance (AudioSource)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [System.Obsolete]
    public class AudioSourceCompareTagDo : LogicBlock
    {
        /// <summary>
        /// Target component; unlike the other fields it carries no Parameter attribute, and In
        /// casts its Value directly rather than with as.
        /// </summary>
        public Variable AudioSourceIn;

        /// <summary>
        /// In leaves this unassigned; the block reports only through its TRUE and FALSE paths.
        /// </summary>
        [Parameter(VariableType.Output, typeof (string), Name="Error Message")] 
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (string), Name = "tag")]
        public Variable tagIn;

        [Parameter(VariableType.Output, typeof (string), Name = "tag")]
        public Variable tagOut;

        /// <summary>
        /// Receives the boolean from CompareTag and is then read back to choose the trigger.
        /// </summary>
        [Parameter(VariableType.Output, typeof (bool), Name = "result")]
        public Variable result;

		/// <summary>
		/// Registers the two branch names; In raises FALSE by name and the match case through the
		/// parameterless ActivateTrigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

        [EntryTrigger]
        public void In()
        {
            // Direct cast: a value that is not an AudioSource raises InvalidCastException here,
            // unlike the as-and-null-check used by the message blocks below.
            AudioSource AudioSourceComponent = (AudioSource)AudioSourceIn.Value;

            // The comparison is against the tag of the GameObject this AudioSource is attached to;
            // for example, tag "Player" yields true only when that GameObject's tag is exactly
            // "Player".
            result.Value = AudioSourceComponent.CompareTag((string)tagIn.Value);
            // The tag is copied through so blocks further on can read which tag this comparison
            // used.
            tagOut.Value = tagIn.Value;
			
			// Unboxes the value just stored in result, so the branch taken always agrees with what
			// downstream blocks read from result.
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
        }
    }

    #endregion

    #region SendMessageUpwards

    /// <summary>
    /// Four-argument form: calls methodName on the MonoBehaviours of this GameObject and of each of
    /// its parents, passing value and applying options.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.SendMessageUpwards()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [System.Obsolete]
    public class AudioSourceSendMessageUpwardsDo : LogicBlock
    {
        /// <summary>
        /// Read with as in In, so a null, destroyed or non-AudioSource value is sent to Error
        /// instead of throwing.
        /// </summary>
        public Variable AudioSourceIn;

        /// <summary>
        /// Written only on the Error path, with fixed text; a later successful run does not clear
        /// it.
        /// </summary>
        [Parameter(VariableType.Output, typeof (string), Name="Error Message")] 
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof (string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof (object), Name = "value")]
        public Variable valueIn;

        [Parameter(VariableType.Output, typeof (object), Name = "value")]
        public Variable valueOut;

        /// <summary>
        /// Must hold a boxed SendMessageOptions, since In unboxes it with a cast: null throws
        /// NullReferenceException and any other boxed type throws InvalidCastException.
        /// </summary>
        [Parameter(VariableType.Input, typeof (SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof (SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        /// <summary>
        /// Receives the target component itself on success, because SendMessageUpwards returns
        /// void; like AudioSourceIn it has no Parameter attribute.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Exit and Error are the two outgoing paths; In names Error explicitly and uses the
        /// parameterless ActivateTrigger on success.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AudioSource AudioSourceComponent = AudioSourceIn.Value as AudioSource;

            // Unity's overloaded equality makes a destroyed AudioSource compare equal to null too,
            // so it also takes this path.
            if (AudioSourceComponent == null)
            {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                // Returning here skips the Unity call and leaves every output, result included, as
                // the previous run left it.
                return;
            }

            // With SendMessageOptions.DontRequireReceiver nothing is reported when no object on
            // the path defines methodName; with RequireReceiver Unity logs an error for that case.
            AudioSourceComponent.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
            // Outputs are written only after the call returns, so if the call throws none of them
            // change and no trigger fires; all are set before ActivateTrigger.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value=AudioSourceComponent;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Same wiring as the four-argument block but without options, so Unity applies its default,
    /// SendMessageOptions.RequireReceiver.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.SendMessageUpwards()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [System.Obsolete]
    public class AudioSourceSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable AudioSourceIn;

        [Parameter(VariableType.Output, typeof (string), Name="Error Message")] 
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof (string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof (object), Name = "value")]
        public Variable valueIn;

        [Parameter(VariableType.Output, typeof (object), Name = "value")]
        public Variable valueOut;

        /// <summary>
        /// Holds the target AudioSource after a successful send, not a value returned by Unity.
        /// </summary>
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AudioSource AudioSourceComponent = AudioSourceIn.Value as AudioSource;

            if (AudioSourceComponent == null)
            {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The value is passed through as an object; if no object up the hierarchy defines
            // methodName, Unity logs an error under the default options, yet the block still
            // raises its success trigger.
            AudioSourceComponent.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value=AudioSourceComponent;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Name-only form: receivers are called with no argument and Unity's default options apply.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.SendMessageUpwards()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [System.Obsolete]
    public class AudioSourceSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable AudioSourceIn;

        [Parameter(VariableType.Output, typeof (string), Name="Error Message")] 
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof (string), Name = "methodName")]
        public Variable methodNameOut;

        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AudioSource AudioSourceComponent = AudioSourceIn.Value as AudioSource;

            if (AudioSourceComponent == null)
            {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // methodNameIn is cast from object to string; a value of any other type throws
            // InvalidCastException before anything is sent, while null casts without error.
            AudioSourceComponent.SendMessageUpwards((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value=AudioSourceComponent;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Name-and-options form: no value is sent, so receivers are called without an argument.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.SendMessageUpwards()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [System.Obsolete]
    public class AudioSourceSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable AudioSourceIn;

        [Parameter(VariableType.Output, typeof (string), Name="Error Message")] 
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof (string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Unboxed in In exactly like the options input of the four-argument block, with the same
        /// failures on null or a wrong type.
        /// </summary>
        [Parameter(VariableType.Input, typeof (SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof (SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AudioSource AudioSourceComponent = AudioSourceIn.Value as AudioSource;

            if (AudioSourceComponent == null)
            {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Example: DontRequireReceiver with methodName "OnHit", where neither this GameObject
            // nor any parent defines OnHit, completes with no log and still reaches the success
            // trigger.
            AudioSourceComponent.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value=AudioSourceComponent;
            ActivateTrigger();
        }
    }

    #endregion

    #region SendMessage

    /// <summary>
    /// Same wiring as the SendMessageUpwards blocks, but SendMessage reaches only the
    /// MonoBehaviours on this component's own GameObject, not its parents.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.SendMessage()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [System.Obsolete]
    public class AudioSourceSendMessageDo : LogicBlock
    {
        public Variable AudioSourceIn;

        [Parameter(VariableType.Output, typeof (string), Name="Error Message")] 
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof (string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof (object), Name = "value")]
        public Variable valueIn;

        [Parameter(VariableType.Output, typeof (object), Name = "value")]
        public Variable valueOut;

        [Parameter(VariableType.Input, typeof (SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof (SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        /// <summary>
        /// Set to the target AudioSource once the message has been sent; the Error path leaves it
        /// untouched.
        /// </summary>
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast lets a wrong-typed input become null, so it shares the Error path with a
            // missing or destroyed component.
            AudioSource AudioSourceComponent = AudioSourceIn.Value as AudioSource;

            if (AudioSourceComponent == null)
            {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Every MonoBehaviour on the GameObject that defines methodName is called, so two
            // scripts defining the same method are both invoked by one send.
            AudioSourceComponent.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value=AudioSourceComponent;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Value form without options: Unity's default RequireReceiver applies.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.SendMessage()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [System.Obsolete]
    public class AudioSourceSendMessageDo1 : LogicBlock
    {
        public Variable AudioSourceIn;

        [Parameter(VariableType.Output, typeof (string), Name="Error Message")] 
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof (string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof (object), Name = "value")]
        public Variable valueIn;

        [Parameter(VariableType.Output, typeof (object), Name = "value")]
        public Variable valueOut;

        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AudioSource AudioSourceComponent = AudioSourceIn.Value as AudioSource;

            if (AudioSourceComponent == null)
            {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // A missing receiver on this GameObject produces a Unity error log under the default
            // options, but the block still sets its outputs and raises the success trigger.
            AudioSourceComponent.SendMessage((string)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value=AudioSourceComponent;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Name-only form: no value, default options.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.SendMessage()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [System.Obsolete]
    public class AudioSourceSendMessageDo2 : LogicBlock
    {
        public Variable AudioSourceIn;

        [Parameter(VariableType.Output, typeof (string), Name="Error Message")] 
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof (string), Name = "methodName")]
        public Variable methodNameOut;

        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AudioSource AudioSourceComponent = AudioSourceIn.Value as AudioSource;

            if (AudioSourceComponent == null)
            {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Receivers are called without an argument; only methodNameOut and result change on
            // success.
            AudioSourceComponent.SendMessage((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value=AudioSourceComponent;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Name-and-options form: no value is sent, and options decide whether a missing receiver is
    /// reported.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.SendMessage()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [System.Obsolete]
    public class AudioSourceSendMessageDo3 : LogicBlock
    {
        public Variable AudioSourceIn;

        [Parameter(VariableType.Output, typeof (string), Name="Error Message")] 
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof (string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof (SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof (SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AudioSource AudioSourceComponent = AudioSourceIn.Value as AudioSource;

            if (AudioSourceComponent == null)
            {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Both inputs are cast before the send, so a bad options value throws before any
            // receiver runs and before any output changes.
            AudioSourceComponent.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value=AudioSourceComponent;
            ActivateTrigger();
        }
    }

    #endregion

    #region BroadcastMessage

    /// <summary>
    /// BroadcastMessage reaches this GameObject and all of its children, the downward counterpart
    /// of SendMessageUpwards; the argument slot is named parameter rather than value.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.BroadcastMessage()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    [System.Obsolete]
    public class AudioSourceBroadcastMessageDo : LogicBlock
    {
        public Variable AudioSourceIn;

        [Parameter(VariableType.Output, typeof (string), Name="Error Message")] 
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof (string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Passed as object to the receivers and echoed to parameterOut after the broadcast.
        /// </summary>
        [Parameter(VariableType.Input, typeof (object), Name = "parameter")]
        public Variable parameterIn;

        [Parameter(VariableType.Output, typeof (object), Name = "parameter")]
        public Variable parameterOut;

        [Parameter(VariableType.Input, typeof (SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof (SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // As in the other message blocks, a null, destroyed or non-AudioSource input leads to
            // Error before any broadcast.
            AudioSource AudioSourceComponent = AudioSourceIn.Value as AudioSource;

            if (AudioSourceComponent == null)
            {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Example: broadcasting "Reset" from a parent with two children that each have a
            // script defining Reset calls all of those scripts, plus any on the parent itself.
            AudioSourceComponent.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value=AudioSourceComponent;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Parameter form without options; Unity's default RequireReceiver applies.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.BroadcastMessage()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    [System.Obsolete]
    public class AudioSourceBroadcastMessageDo1 : LogicBlock
    {
        public Variable AudioSourceIn;

        [Parameter(VariableType.Output, typeof (string), Name="Error Message")] 
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof (string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof (object), Name = "parameter")]
        public Variable parameterIn;

        [Parameter(VariableType.Output, typeof (object), Name = "parameter")]
        public Variable parameterOut;

        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            AudioSource AudioSourceComponent = AudioSourceIn.Value as AudioSource;

            if (AudioSourceComponent == null)
            {
                errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Under the default options, a hierarchy with no Reset-style receiver for methodName
            // makes Unity log an error, but the block still proceeds to its success trigger.
            AudioSourceComponent.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value=AudioSourceComponent;
            // Raised only after both outputs and result hold this call's values.
            ActivateTrigger();
        }
    }

    #endregion

}
