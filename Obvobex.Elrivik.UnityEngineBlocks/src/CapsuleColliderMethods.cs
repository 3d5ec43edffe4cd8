/*
 * Wraps Unity's three message-dispatch calls on a CapsuleCollider's game object as visual logic
 * blocks: SendMessageUpwards, SendMessage and BroadcastMessage, with one class for each overload,
 * with or without an argument value and with or without SendMessageOptions. Every block takes the
 * same path: its In entry trigger reads the collider from CapsuleColliderIn, and if it is missing
 * it writes errorMessage and fires "Error". Otherwise it passes the inputs to Unity, copies each
 * input into its matching output, stores the collider in result and calls ActivateTrigger without
 * a name. The blocks share no state, and each keeps only its own Variable fields.
 * OnInitializeDefaultData registers the "Exit" and "Error" triggers that In later fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Marked obsolete, so any compiled reference to this class produces a compiler warning, as it
    /// does for every other block in this file.
    /// </summary>
    [ObsoleteAttribute]
	[VisualLogicBlockDescription("CapsuleCollider.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    public class CapsuleColliderSendMessageUpwardsDo : LogicBlock
    {

        /// <summary>
        /// Collider the message starts from. Unlike the fields below, it has no Parameter
        /// attribute. In reads it with `as`, so a value of any other type is handled the same as
        /// null.
        /// </summary>
        public Variable CapsuleColliderIn;
        /// <summary>
        /// Written only when the collider is missing. A successful run leaves whatever message an
        /// earlier failed run stored here.
        /// </summary>
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        //Input Variables
        [Parameter(VariableType.In, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        /// <summary>
        /// Output copies of the inputs. They are written only after the Unity call returns, so they
        /// keep earlier values if the call throws.
        /// </summary>
        [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(System.Object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(System.Object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// Unboxed with a direct cast in In, so it must hold a SendMessageOptions value. A null
        /// here throws NullReferenceException after the collider check has already passed.
        /// </summary>
        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;



        /// <summary>
        /// Has no Parameter attribute. On success it receives the collider itself, because
        /// SendMessageUpwards returns nothing.
        /// </summary>
        public Variable result;

        /// <summary>
        /// Registers both output triggers. In fires "Error" by name, so that string has to match
        /// the registration here.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            // `as` yields null both for an unset input and for a value that is not a
            // CapsuleCollider, so neither case throws and both take the Error branch.
            UnityEngine.CapsuleCollider instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            // The variable is typed as a UnityEngine object, so this comparison uses Unity's
            // overloaded equality. A collider whose object has been destroyed also counts as null
            // here.
            if (instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                // Returns right after firing "Error". No message is sent, no output is written,
                // and result keeps its previous value.
                ActivateTrigger("Error");
                return;
            }


            // Unity calls the method named methodName on every MonoBehaviour of the collider's
            // game object, then on each ancestor in turn. Example: collider on child C under
            // parent P, methodName "Hit": Hit runs on C's scripts, then on P's. The string cast
            // passes null through but throws InvalidCastException for any non-string value.
            instance.SendMessageUpwards((System.String)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            //assign input to output variables
            methodNameOut.Value = methodNameIn.Value;
            // The value is copied to the output after the call, so the output reflects what was
            // sent, not anything the receivers did.
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;


            // Reached only when the collider was present and the message call did not throw.
            result.Value = instance;

            // The success path calls ActivateTrigger without a trigger name, unlike the named
            // "Error" call in the null branch.
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Two-argument overload of SendMessageUpwards. It has no options input and otherwise matches
    /// the first block.
    /// </summary>
    [ObsoleteAttribute]
	[VisualLogicBlockDescription("CapsuleCollider.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    public class CapsuleColliderSendMessageUpwardsDo1 : LogicBlock
    {

        /// <summary>
        /// Same collider input as the first block. A missing or wrongly typed value ends the run on
        /// "Error".
        /// </summary>
        public Variable CapsuleColliderIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        //Input Variables
        [Parameter(VariableType.In, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(System.Object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(System.Object), Name = "value")]
        public Variable valueOut;



        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            // Resolves the collider the same way as the first block. A destroyed collider also
            // fails the null test below.
            UnityEngine.CapsuleCollider instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            if (instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }


            // Without an options argument, Unity uses SendMessageOptions.RequireReceiver. If
            // neither the object nor any ancestor has a matching method, Unity logs an error
            // instead of throwing, and the block still goes on to its outputs.
            instance.SendMessageUpwards((System.String)methodNameIn.Value, valueIn.Value);
            //assign input to output variables
            methodNameOut.Value = methodNameIn.Value;
            // Copied only after the call returns successfully. A failed run leaves the previous
            // output in place.
            valueOut.Value = valueIn.Value;


            // The collider itself is the block's result, since the Unity call produces no value.
            result.Value = instance;

            // Not reached when the collider is missing, because that branch has already returned
            // after "Error".
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Name-only overload of SendMessageUpwards, with one input and one mirrored output besides the
    /// collider and error message.
    /// </summary>
    [ObsoleteAttribute]
	[VisualLogicBlockDescription("CapsuleCollider.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    public class CapsuleColliderSendMessageUpwardsDo2 : LogicBlock
    {

        public Variable CapsuleColliderIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        //Input Variables
        [Parameter(VariableType.In, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;



        /// <summary>
        /// Set to the collider on success. Untouched on the Error path.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            // Same `as` lookup as the other blocks. Here the collider is the only value that can
            // send the run to "Error".
            UnityEngine.CapsuleCollider instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            if (instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }


            // The receivers' methods get no argument value, and RequireReceiver applies by
            // default. A null methodName passes the string cast unchanged and goes straight to
            // Unity.
            instance.SendMessageUpwards((System.String)methodNameIn.Value);
            //assign input to output variables
            methodNameOut.Value = methodNameIn.Value;


            result.Value = instance;

            ActivateTrigger();
        }
    }
    /// <summary>
    /// SendMessageUpwards with options but no argument value.
    /// </summary>
    [ObsoleteAttribute]
	[VisualLogicBlockDescription("CapsuleCollider.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    public class CapsuleColliderSendMessageUpwardsDo3 : LogicBlock
    {

        public Variable CapsuleColliderIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        //Input Variables
        [Parameter(VariableType.In, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Must hold a SendMessageOptions value. In unboxes it directly, so null throws after the
        /// collider check.
        /// </summary>
        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;



        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            UnityEngine.CapsuleCollider instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            if (instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }


            // With DontRequireReceiver, an object chain that has no matching method produces no
            // error, and the block continues to its outputs. With RequireReceiver, Unity logs an
            // error in the same case.
            instance.SendMessageUpwards((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            //assign input to output variables
            methodNameOut.Value = methodNameIn.Value;
            // The options output echoes exactly what was passed in. It is set only after the call
            // returns.
            optionsOut.Value = optionsIn.Value;


            result.Value = instance;

            ActivateTrigger();
        }
    }
    /// <summary>
    /// Three-argument SendMessage. Unlike the Upwards blocks above, the call does not climb to
    /// parent objects.
    /// </summary>
    [ObsoleteAttribute]
	[VisualLogicBlockDescription("CapsuleCollider.SendMessage()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    public class CapsuleColliderSendMessageDo : LogicBlock
    {

        public Variable CapsuleColliderIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        //Input Variables
        [Parameter(VariableType.In, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Passed to each receiving method as its argument, then copied unchanged to valueOut.
        /// </summary>
        [Parameter(VariableType.In, typeof(System.Object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(System.Object), Name = "value")]
        public Variable valueOut;
        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;



        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            // Casting fails quietly to null for a value of the wrong type, so the run ends on
            // "Error" rather than throwing.
            UnityEngine.CapsuleCollider instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            if (instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }


            // SendMessage stays on the collider's own game object: each MonoBehaviour there with a
            // method named methodName is called, and parents and children are not visited.
            // Example: a script on a parent P with "Hit" is not reached from a collider on its
            // child.
            instance.SendMessage((System.String)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            //assign input to output variables
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;


            // The collider is written after the three mirrored outputs, so a throw in the Unity
            // call leaves all four unchanged.
            result.Value = instance;

            ActivateTrigger();
        }
    }
    /// <summary>
    /// SendMessage with an argument value and Unity's default options.
    /// </summary>
    [ObsoleteAttribute]
	[VisualLogicBlockDescription("CapsuleCollider.SendMessage()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    public class CapsuleColliderSendMessageDo1 : LogicBlock
    {

        public Variable CapsuleColliderIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        //Input Variables
        [Parameter(VariableType.In, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(System.Object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(System.Object), Name = "value")]
        public Variable valueOut;



        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            // Missing or non-CapsuleCollider input leads to the Error branch below.
            UnityEngine.CapsuleCollider instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            if (instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }


            // With no options argument, Unity requires a receiver and logs an error when none of
            // the object's scripts has the method. The block still completes and fires its success
            // trigger.
            instance.SendMessage((System.String)methodNameIn.Value, valueIn.Value);
            //assign input to output variables
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;


            // Stored only on success, like every block here.
            result.Value = instance;

            ActivateTrigger();
        }
    }
    /// <summary>
    /// Name-only SendMessage: the simplest form in this file.
    /// </summary>
    [ObsoleteAttribute]
	[VisualLogicBlockDescription("CapsuleCollider.SendMessage()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    public class CapsuleColliderSendMessageDo2 : LogicBlock
    {

        public Variable CapsuleColliderIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        //Input Variables
        [Parameter(VariableType.In, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;



        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            // A destroyed collider also compares equal to null here, through Unity's overloaded
            // equality.
            UnityEngine.CapsuleCollider instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            if (instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }


            // The target method is called with no argument. An empty or unmatched name with the
            // default options only produces a logged error.
            instance.SendMessage((System.String)methodNameIn.Value);
            //assign input to output variables
            methodNameOut.Value = methodNameIn.Value;


            result.Value = instance;

            ActivateTrigger();
        }
    }
    /// <summary>
    /// SendMessage with options but no argument value.
    /// </summary>
    [ObsoleteAttribute]
	[VisualLogicBlockDescription("CapsuleCollider.SendMessage()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    public class CapsuleColliderSendMessageDo3 : LogicBlock
    {

        public Variable CapsuleColliderIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        //Input Variables
        [Parameter(VariableType.In, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;



        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            // Same guard as the other blocks. Nothing is sent when the collider cannot be
            // resolved.
            UnityEngine.CapsuleCollider instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            if (instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }


            // The options input is unboxed before the call, so a null there throws before any
            // receiver runs.
            instance.SendMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            //assign input to output variables
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;


            result.Value = instance;

            ActivateTrigger();
        }
    }
    /// <summary>
    /// BroadcastMessage with a parameter and options. Its argument is named "parameter" rather than
    /// "value" in this block and the next.
    /// </summary>
    [ObsoleteAttribute]
	[VisualLogicBlockDescription("CapsuleCollider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    public class CapsuleColliderBroadcastMessageDo : LogicBlock
    {

        public Variable CapsuleColliderIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        //Input Variables
        [Parameter(VariableType.In, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Passed to every receiving method down the hierarchy, then copied to parameterOut.
        /// </summary>
        [Parameter(VariableType.In, typeof(System.Object), Name = "parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Out, typeof(System.Object), Name = "parameter")]
        public Variable parameterOut;
        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;



        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            // Resolves the collider the same way as the SendMessage blocks.
            UnityEngine.CapsuleCollider instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            if (instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }


            // BroadcastMessage calls the method on every MonoBehaviour of the collider's game
            // object and of all its descendants. Example: collider on P with child C and
            // grandchild G: receivers on P, C and G all run. Unity does not use it to reach
            // ancestors.
            instance.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            //assign input to output variables
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            // Mirrored after the broadcast returns. A throw inside the Unity call leaves the
            // outputs unchanged.
            optionsOut.Value = optionsIn.Value;


            result.Value = instance;

            ActivateTrigger();
        }
    }
    /// <summary>
    /// Same obsolete marking as the others. Only the attribute order differs, which has no effect
    /// on the class.
    /// </summary>
    [VisualLogicBlockDescription("CapsuleCollider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    [ObsoleteAttribute]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    public class CapsuleColliderBroadcastMessageDo1 : LogicBlock
    {

        public Variable CapsuleColliderIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        //Input Variables
        [Parameter(VariableType.In, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(System.Object), Name = "parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Out, typeof(System.Object), Name = "parameter")]
        public Variable parameterOut;



        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            // Error branch as above. It is the only path that writes errorMessage.
            UnityEngine.CapsuleCollider instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            if (instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }


            // Broadcast to the object and all descendants with the default options. If no object
            // in that subtree has the method, Unity logs an error but does not stop the block.
            instance.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value);
            //assign input to output variables
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;


            // The collider is the result, since BroadcastMessage returns nothing.
            result.Value = instance;

            ActivateTrigger();
        }
    }
    /// <summary>
    /// Name-only BroadcastMessage: no argument and no options.
    /// </summary>
    [ObsoleteAttribute]
	[VisualLogicBlockDescription("CapsuleCollider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - CapsuleCollider Instance (CapsuleCollider)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    public class CapsuleColliderBroadcastMessageDo2 : LogicBlock
    {

        public Variable CapsuleColliderIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        //Input Variables
        [Parameter(VariableType.In, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;



        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            // The single required input. Every other failure comes from the string cast or from
            // Unity itself.
            UnityEngine.CapsuleCollider instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            if (instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }


            // Each matching method on the object and its descendants is called with no argument. A
            // non-string methodName throws InvalidCastException before the broadcast starts.
            instance.BroadcastMessage((System.String)methodNameIn.Value);
            //assign input to output variables
            methodNameOut.Value = methodNameIn.Value;


            // Set only after a broadcast that did not throw.
            result.Value = instance;

            // Last step of the success path. It is never reached after "Error" has fired.
            ActivateTrigger();
        }
    }
}
