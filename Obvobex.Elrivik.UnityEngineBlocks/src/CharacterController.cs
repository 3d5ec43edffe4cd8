/*
 * Wraps single Unity engine calls on CharacterJoint and CharacterController components as visual
 * logic blocks, one class per call or per property read or write. Every block follows the same
 * path: OnInitializeDefaultData registers the "Exit" and "Error" output triggers, then the In
 * entry trigger reads the component from its input variable. If the component is null, In writes a
 * message to errorMessage, fires "Error" and stops; otherwise it does its call, writes its outputs
 * and fires the unnamed trigger. Get blocks copy one property into an output variable, while Set
 * blocks write an input value into the property and pass the same component out for further
 * blocks. The blocks share no state; each keeps only its own Variable fields.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object=UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	//############################
	#region CharacterJoint

  [VisualLogicBlock("BroadcastMessage", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
  [Obsolete]
  //The Engine API method defined at UnityEngine.CharacterJoint.BroadcastMessage
  [VisualLogicBlockDescription
  ("CharacterJoint.BroadcastMessage()\r\n\r\n" +
   "Input parameters:\r\n" +
   " - CharacterJoint Instance (CharacterJoint)\r\n" +
   " - methodName (String)\r\n" +
   "\r\nOutput parameters:\r\n" +
   " - methodName (String)\r\n")]
  public class CharacterJointBroadcastMessageDo2 : LogicBlock
  {
    /// <summary>
    /// Source of the joint acted on; In reads it with an `as` cast, so a null value or any object
    /// that is not a CharacterJoint both end up on the Error path.
    /// </summary>
    public Variable CharacterJointIn;

    /// <summary>
    /// Name of the method to broadcast, cast to string in In; a null value casts to a null string
    /// rather than failing the cast.
    /// </summary>
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    /// <summary>
    /// Echo of the input name, written only after the broadcast returns, so downstream blocks can
    /// reuse the same text.
    /// </summary>
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "methodName")]
    public Variable methodNameOut;
    /// <summary>
    /// Written only on the null-instance path and not reset on success, so it keeps the text from
    /// the last failure until another failure overwrites it.
    /// </summary>
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    /// <summary>
    /// Receives the joint itself once the broadcast has run, letting later blocks keep working on
    /// the same component.
    /// </summary>
    public Variable result;

    /// <summary>
    /// Both trigger names must match the strings this block passes to ActivateTrigger; the unnamed
    /// ActivateTrigger call is the success path.
    /// </summary>
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
      // The `as` cast gives null rather than throwing when the variable holds some other type,
      // which is what makes the single null check below cover bad input too.
      var characterjointin = CharacterJointIn.Value as CharacterJoint;
      // The static type is a UnityEngine.Object subclass, so Unity's overloaded == also treats a
      // destroyed joint as null and routes it to Error instead of throwing on the call.
      if (characterjointin==null)
      {
        errorMessage.Value = "CharacterJoint Instance is NULL";
        // Return right after firing Error so that neither the broadcast nor the output writes run
        // for a missing joint.
        ActivateTrigger("Error");
        return;
      }
      // Unity's BroadcastMessage calls the named method on every MonoBehaviour on this game object
      // and its children; an exception here propagates out of In, so neither trigger fires and the
      // outputs keep their old values.
      characterjointin.BroadcastMessage((string)methodNameIn.Value);
      
      // Copied after the call rather than before, so the echo appears only when the broadcast
      // completed.
      methodNameOut.Value = methodNameIn.Value;
      result.Value = characterjointin;

      // The success trigger fires last, after all outputs are set, so connected blocks read fresh
      // values.
      ActivateTrigger();
    }
  }

  [VisualLogicBlock("BroadcastMessage", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
  [Obsolete]
  //The Engine API method defined at UnityEngine.CharacterJoint.BroadcastMessage
  [VisualLogicBlockDescription
  ("CharacterJoint.BroadcastMessage()\r\n\r\n" +
   "Input parameters:\r\n" +
   " - CharacterJoint Instance (CharacterJoint)\r\n" +
   " - methodName (String)\r\n" +
   " - options (SendMessageOptions)\r\n" +
   "\r\nOutput parameters:\r\n" +
   " - methodName (String)\r\n" +
   " - options (SendMessageOptions)\r\n")]
  public class CharacterJointBroadcastMessageDo3 : LogicBlock
  {
    /// <summary>
    /// Same role as in the one-argument broadcast block: read with `as`, so wrong types and null
    /// both take the Error path.
    /// </summary>
    public Variable CharacterJointIn;

    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "methodName")]
    public Variable methodNameOut;
    /// <summary>
    /// Chooses whether Unity complains when no component handles the broadcast; with
    /// DontRequireReceiver a missing receiver is silently ignored.
    /// </summary>
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(SendMessageOptions), Name = "options")]
    public Variable optionsOut;
    /// <summary>
    /// Only set when the joint is missing; a successful run leaves any earlier message in place.
    /// </summary>
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
      // Null input and non-joint input are indistinguishable after this cast; both become null.
      var characterjointin = CharacterJointIn.Value as CharacterJoint;
      // Unity's == override makes a destroyed joint compare equal to null as well, so it reports
      // the same error text.
      if (characterjointin==null)
      {
        errorMessage.Value = "CharacterJoint Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // Both casts run only after the instance check, so a value of the wrong type in either input
      // throws here instead of firing Error.
      characterjointin.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
      
      methodNameOut.Value = methodNameIn.Value;
      // Options are echoed together with the method name, both only after the broadcast has
      // returned normally.
      optionsOut.Value = optionsIn.Value;
      result.Value = characterjointin;

      // Fired once per successful In call; the Error trigger and this one are never both fired in
      // a single run.
      ActivateTrigger();
    }
  }

  [VisualLogicBlock("GetInstanceID", "UnityEngine/CharacterJoint", ParentName="[Inherited] CharacterJoint Do")]
  [Obsolete]
  //The Engine API method defined at UnityEngine.CharacterJoint.GetInstanceID
  [VisualLogicBlockDescription
  ("CharacterJoint.GetInstanceID()\r\n\r\n" +
   "Input parameters:\r\n" +
   " - CharacterJoint Instance (CharacterJoint)\r\n" +
   "\r\nOutput parameters:\r\n" +
   " - result (Int32)\r\n")]
  public class CharacterJointGetInstanceIDDo : LogicBlock
  {
    /// <summary>
    /// Input component whose identifier is read; a wrong type or null both lead to the Error
    /// trigger.
    /// </summary>
    public Variable CharacterJointIn;

    /// <summary>
    /// Receives the int from GetInstanceID, which Unity keeps distinct for each live object, so it
    /// can serve as a key within a running session.
    /// </summary>
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(int), Name = "result")]
    public Variable result;
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
      // The `as` cast folds a missing value and a mismatched type into the same null case.
      var characterjointin = CharacterJointIn.Value as CharacterJoint;
      if (characterjointin==null)
      {
        errorMessage.Value = "CharacterJoint Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      // The identifier is written before the success trigger fires so that blocks downstream see
      // it on the same activation.
      result.Value = characterjointin.GetInstanceID();

      ActivateTrigger();
    }
  }

  #endregion

 	//############################
	#region CharacterController

  [VisualLogicBlock("isGrounded", "UnityEngine/CharacterController", ParentName="CharacterController Get")]
  //The Engine API property defined at UnityEngine.CharacterController.isGrounded
  [VisualLogicBlockDescription("Return isGrounded (Boolean) property of CharacterController")]
  public class CharacterControllerisGroundedGet : LogicBlock
  {
    /// <summary>
    /// Controller read by In; the same null-or-wrong-type rule as the other blocks applies through
    /// the `as` cast.
    /// </summary>
    public Variable CharacterControllerIn;

    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(bool), Name = "isGrounded")]
    public Variable isgroundedOut;
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
      // A null result here covers an unset variable, an object of another type and, through
      // Unity's == override, a destroyed controller.
      var characterControllerIn = CharacterControllerIn.Value as CharacterController;
      
      //assert instance cache
      if (characterControllerIn==null) {
        // The message text is the same across every CharacterController block, so it does not say
        // which block failed.
        errorMessage.Value = "CharacterController is NULL";
        ActivateTrigger("Error");
        return;
      }

      // isGrounded reflects the outcome of the controller's most recent Move call, so reading it
      // before any Move in a frame returns the previous frame's state.
      isgroundedOut.Value =characterControllerIn.isGrounded;   
                  
      ActivateTrigger(); 
    }
  }

  [VisualLogicBlock("velocity", "UnityEngine/CharacterController", ParentName="CharacterController Get")]
  //The Engine API property defined at UnityEngine.CharacterController.velocity
  [VisualLogicBlockDescription("Return velocity (Vector3) property of CharacterController")]
  public class CharacterControllervelocityGet : LogicBlock
  {
    /// <summary>
    /// Same input contract as the other Get blocks: anything that is not a live CharacterController
    /// goes to Error.
    /// </summary>
    public Variable CharacterControllerIn;

    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Vector3), Name = "velocity")]
    public Variable velocityOut;
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
      // Converts the stored value to the controller or null in one step, so no exception is thrown
      // for a bad type here.
      var characterControllerIn = CharacterControllerIn.Value as CharacterController;
      
      //assert instance cache
      if (characterControllerIn==null) {
        errorMessage.Value = "CharacterController is NULL";
        ActivateTrigger("Error");
        return;
      }

      // The Vector3 is a value type, so the output holds a snapshot; later movement does not
      // change what this variable already holds.
      velocityOut.Value =characterControllerIn.velocity;   
                  
      ActivateTrigger(); 
    }
  }

  [VisualLogicBlock("collisionFlags", "UnityEngine/CharacterController", ParentName="CharacterController Get")]
  //The Engine API property defined at UnityEngine.CharacterController.collisionFlags
  [VisualLogicBlockDescription("Return collisionFlags (CollisionFlags) property of CharacterController")]
  public class CharacterControllercollisionFlagsGet : LogicBlock
  {
    /// <summary>
    /// Controller whose collision state is read; null or mismatched input takes the Error path.
    /// </summary>
    public Variable CharacterControllerIn;

    public Variable collisionflagsOut;
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
      // The cast never throws; the null check that follows is the only guard before the property
      // read.
      var characterControllerIn = CharacterControllerIn.Value as CharacterController;
      
      //assert instance cache
      if (characterControllerIn==null) {
        errorMessage.Value = "CharacterController is NULL";
        ActivateTrigger("Error");
        return;
      }

      // CollisionFlags is a flags enum, so the output can combine Sides, Above and Below, and it
      // describes the contacts from the last Move call.
      collisionflagsOut.Value =characterControllerIn.collisionFlags;   
                  
      ActivateTrigger(); 
    }
  }

  [VisualLogicBlock("radius", "UnityEngine/CharacterController", ParentName="CharacterController Get")]
  //The Engine API property defined at UnityEngine.CharacterController.radius
  [VisualLogicBlockDescription("Return radius (Single) property of CharacterController")]
  public class CharacterControllerradiusGet : LogicBlock
  {
    /// <summary>
    /// Input controller; a destroyed or missing one fails the null check through Unity's ==
    /// override.
    /// </summary>
    public Variable CharacterControllerIn;

    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(float), Name = "radius")]
    public Variable radiusOut;
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
      // As in the other Get blocks, failure is reported through errorMessage and the Error
      // trigger, not an exception.
      var characterControllerIn = CharacterControllerIn.Value as CharacterController;
      
      //assert instance cache
      if (characterControllerIn==null) {
        errorMessage.Value = "CharacterController is NULL";
        ActivateTrigger("Error");
        return;
      }

      // The float is boxed into the output variable, so a later change to the controller's radius
      // does not update this value.
      radiusOut.Value =characterControllerIn.radius;   
                  
      ActivateTrigger(); 
    }
  }

  [VisualLogicBlock("radius", "UnityEngine/CharacterController", ParentName="CharacterController Set")]
  //The Engine API property defined at UnityEngine.CharacterController.radius
  [VisualLogicBlockDescription("Sets radius (Single) property of CharacterController")]
  public class CharacterControllerradiusSet : LogicBlock
  {
    /// <summary>
    /// Controller to modify; it is checked before the new radius is read, so a missing controller
    /// never reaches the cast below.
    /// </summary>
    public Variable CharacterControllerIn;

    /// <summary>
    /// New radius, unboxed to float in In; the value must already hold a float for the cast to
    /// succeed.
    /// </summary>
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(float), Name = "radius")]
    public Variable radiusIn;

    /// <summary>
    /// Receives the same controller after the write, so a chain of Set blocks can pass one instance
    /// along.
    /// </summary>
    public Variable CharacterControllerOut;
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
      var characterControllerIn = CharacterControllerIn.Value as CharacterController;
      
      //assert instance cache
      if (characterControllerIn==null) {
        // Setting the message before firing Error lets the handling branch read it on the same
        // activation.
        errorMessage.Value = "CharacterController is NULL";
        ActivateTrigger("Error");
        return;
      }
      
      // The cast runs after the null check, so a wrong value type throws out of In rather than
      // firing Error, and the controller is left unchanged.
      characterControllerIn.radius=(float)radiusIn.Value;
      // Written only after the property assignment succeeds, so the output never holds a
      // controller that was not updated.
      CharacterControllerOut.Value = characterControllerIn;
      ActivateTrigger();
    }
  }

  [VisualLogicBlock("height", "UnityEngine/CharacterController", ParentName="CharacterController Get")]
  //The Engine API property defined at UnityEngine.CharacterController.height
  [VisualLogicBlockDescription("Return height (Single) property of CharacterController")]
  public class CharacterControllerheightGet : LogicBlock
  {
    /// <summary>
    /// Controller whose height is read; null or another type goes to Error.
    /// </summary>
    public Variable CharacterControllerIn;

    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(float), Name = "height")]
    public Variable heightOut;
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
      // The `as` cast and null check together are the only validation; no range is checked on the
      // value read.
      var characterControllerIn = CharacterControllerIn.Value as CharacterController;
      
      //assert instance cache
      if (characterControllerIn==null) {
        errorMessage.Value = "CharacterController is NULL";
        ActivateTrigger("Error");
        return;
      }

      // Copies the current height at the moment the block runs.
      heightOut.Value =characterControllerIn.height;   
                  
      ActivateTrigger(); 
    }
  }

  [VisualLogicBlock("height", "UnityEngine/CharacterController", ParentName="CharacterController Set")]
  //The Engine API property defined at UnityEngine.CharacterController.height
  [VisualLogicBlockDescription("Sets height (Single) property of CharacterController")]
  public class CharacterControllerheightSet : LogicBlock
  {
    /// <summary>
    /// Controller to modify; checked before the height value is touched.
    /// </summary>
    public Variable CharacterControllerIn;

    /// <summary>
    /// New height, cast to float; no range check is done here before it is handed to Unity.
    /// </summary>
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(float), Name = "height")]
    public Variable heightIn;

    public Variable CharacterControllerOut;
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
      // Same pattern as the radius setter: a null or mismatched controller stops before any
      // assignment.
      var characterControllerIn = CharacterControllerIn.Value as CharacterController;
      
      //assert instance cache
      if (characterControllerIn==null) {
        errorMessage.Value = "CharacterController is NULL";
        ActivateTrigger("Error");
        return;
      }
      
      // An invalid cast throws here after the instance check, so the Error trigger is not involved
      // in that failure.
      characterControllerIn.height=(float)heightIn.Value;
      // Passing the instance on lets the next block in a chain apply another setting to the same
      // controller.
      CharacterControllerOut.Value = characterControllerIn;
      ActivateTrigger();
    }
  }

  [VisualLogicBlock("center", "UnityEngine/CharacterController", ParentName="CharacterController Get")]
  //The Engine API property defined at UnityEngine.CharacterController.center
  [VisualLogicBlockDescription("Return center (Vector3) property of CharacterController")]
  public class CharacterControllercenterGet : LogicBlock
  {
    /// <summary>
    /// Controller whose capsule centre is read; null or another type goes to Error.
    /// </summary>
    public Variable CharacterControllerIn;

    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(Vector3), Name = "center")]
    public Variable centerOut;
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
      // Shared null handling: a destroyed controller compares equal to null under Unity's ==
      // override.
      var characterControllerIn = CharacterControllerIn.Value as CharacterController;
      
      //assert instance cache
      if (characterControllerIn==null) {
        errorMessage.Value = "CharacterController is NULL";
        ActivateTrigger("Error");
        return;
      }

      // The centre is the capsule's offset in the controller's local space, not a world position;
      // the output holds a copy.
      centerOut.Value =characterControllerIn.center;   
                  
      ActivateTrigger(); 
    }
  }

  [VisualLogicBlock("center", "UnityEngine/CharacterController", ParentName="CharacterController Set")]
  //The Engine API property defined at UnityEngine.CharacterController.center
  [VisualLogicBlockDescription("Sets center (Vector3) property of CharacterController")]
  public class CharacterControllercenterSet : LogicBlock
  {
    /// <summary>
    /// Controller whose centre is set; checked for null first.
    /// </summary>
    public Variable CharacterControllerIn;

    /// <summary>
    /// New local-space centre; must hold a Vector3 for the cast in In to succeed.
    /// </summary>
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(Vector3), Name = "center")]
    public Variable centerIn;

    public Variable CharacterControllerOut;
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
      // No assignment happens if this cast yields null.
      var characterControllerIn = CharacterControllerIn.Value as CharacterController;
      
      //assert instance cache
      if (characterControllerIn==null) {
        errorMessage.Value = "CharacterController is NULL";
        ActivateTrigger("Error");
        return;
      }
      
      // The Vector3 is copied into the property, so later changes to the input variable do not
      // move the capsule.
      characterControllerIn.center=(Vector3)centerIn.Value;
      // Outputs the same instance that was just changed, for chaining further Set blocks.
      CharacterControllerOut.Value = characterControllerIn;
      ActivateTrigger();
    }
  }

  [VisualLogicBlock("slopeLimit", "UnityEngine/CharacterController", ParentName="CharacterController Get")]
  //The Engine API property defined at UnityEngine.CharacterController.slopeLimit
  [VisualLogicBlockDescription("Return slopeLimit (Single) property of CharacterController")]
  public class CharacterControllerslopeLimitGet : LogicBlock
  {
    /// <summary>
    /// Controller whose slope limit is read.
    /// </summary>
    public Variable CharacterControllerIn;

    public Variable slopelimitOut;
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
      // Null or wrong-type input stops here with the shared error text.
      var characterControllerIn = CharacterControllerIn.Value as CharacterController;
      
      //assert instance cache
      if (characterControllerIn==null) {
        errorMessage.Value = "CharacterController is NULL";
        ActivateTrigger("Error");
        return;
      }

      // The slope limit is an angle in degrees; the block copies it unchanged into the output.
      slopelimitOut.Value =characterControllerIn.slopeLimit;   
                  
      ActivateTrigger(); 
    }
  }

  [VisualLogicBlock("slopeLimit", "UnityEngine/CharacterController", ParentName="CharacterController Set")]
  //The Engine API property defined at UnityEngine.CharacterController.slopeLimit
  [VisualLogicBlockDescription("Sets slopeLimit (Single) property of CharacterController")]
  public class CharacterControllerslopeLimitSet : LogicBlock
  {
    /// <summary>
    /// Controller to receive the new slope limit; checked before the value is read.
    /// </summary>
    public Variable CharacterControllerIn;

    /// <summary>
    /// New slope limit, unboxed to float in In; a value of another type makes that cast throw.
    /// </summary>
    public Variable slopeLimitIn;

    public Variable CharacterControllerOut;
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
      // The cast result is the only guard before the assignment below.
      var characterControllerIn = CharacterControllerIn.Value as CharacterController;
      
      //assert instance cache
      if (characterControllerIn==null) {
        errorMessage.Value = "CharacterController is NULL";
        ActivateTrigger("Error");
        return;
      }
      
      // Reached only for a live controller; a failing float cast throws out of In without firing
      // either trigger.
      characterControllerIn.slopeLimit=(float)slopeLimitIn.Value;
      // Chaining output, set only once the new limit has been applied.
      CharacterControllerOut.Value = characterControllerIn;
      ActivateTrigger();
    }
  }

  [VisualLogicBlock("stepOffset", "UnityEngine/CharacterController", ParentName="CharacterController Get")]
  //The Engine API property defined at UnityEngine.CharacterController.stepOffset
  [VisualLogicBlockDescription("Return stepOffset (Single) property of CharacterController")]
  public class CharacterControllerstepOffsetGet : LogicBlock
  {
    /// <summary>
    /// Controller whose step offset is read.
    /// </summary>
    public Variable CharacterControllerIn;

    public Variable stepoffsetOut;
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
      // Same null and type handling as the other Get blocks in this region.
      var characterControllerIn = CharacterControllerIn.Value as CharacterController;
      
      //assert instance cache
      if (characterControllerIn==null) {
        errorMessage.Value = "CharacterController is NULL";
        ActivateTrigger("Error");
        return;
      }

      // The step offset is the tallest ledge the controller climbs during Move; the value is
      // copied at the time the block runs.
      stepoffsetOut.Value =characterControllerIn.stepOffset;   
                  
      ActivateTrigger(); 
    }
  }

  [VisualLogicBlock("stepOffset", "UnityEngine/CharacterController", ParentName="CharacterController Set")]
  //The Engine API property defined at UnityEngine.CharacterController.stepOffset
  [VisualLogicBlockDescription("Sets stepOffset (Single) property of CharacterController")]
  public class CharacterControllerstepOffsetSet : LogicBlock
  {
    /// <summary>
    /// Controller to modify; checked before the new offset is read.
    /// </summary>
    public Variable CharacterControllerIn;

    /// <summary>
    /// New step offset, unboxed to float in In.
    /// </summary>
    public Variable stepOffsetIn;

    public Variable CharacterControllerOut;
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
      // A missing controller ends the run before the offset value is cast.
      var characterControllerIn = CharacterControllerIn.Value as CharacterController;
      
      //assert instance cache
      if (characterControllerIn==null) {
        errorMessage.Value = "CharacterController is NULL";
        ActivateTrigger("Error");
        return;
      }
      
      // No range check is done here; the float goes straight to Unity, and a wrong input type
      // throws before the assignment.
      characterControllerIn.stepOffset=(float)stepOffsetIn.Value;
      // Same instance passed on so further blocks can keep configuring it.
      CharacterControllerOut.Value = characterControllerIn;
      ActivateTrigger();
    }
  }

  [VisualLogicBlock("detectCollisions", "UnityEngine/CharacterController", ParentName="CharacterController Get")]
  //The Engine API property defined at UnityEngine.CharacterController.detectCollisions
  [VisualLogicBlockDescription("Return detectCollisions (Boolean) property of CharacterController")]
  public class CharacterControllerdetectCollisionsGet : LogicBlock
  {
    /// <summary>
    /// Controller whose collision-detection switch is read.
    /// </summary>
    public Variable CharacterControllerIn;

    public Variable detectcollisionsOut;
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
      // Null or non-controller input takes the Error path with the shared message.
      var characterControllerIn = CharacterControllerIn.Value as CharacterController;
      
      //assert instance cache
      if (characterControllerIn==null) {
        errorMessage.Value = "CharacterController is NULL";
        ActivateTrigger("Error");
        return;
      }

      // The boolean is boxed into the output at the time the block runs.
      detectcollisionsOut.Value =characterControllerIn.detectCollisions;   
                  
      ActivateTrigger(); 
    }
  }

  [VisualLogicBlock("detectCollisions", "UnityEngine/CharacterController", ParentName="CharacterController Set")]
  //The Engine API property defined at UnityEngine.CharacterController.detectCollisions
  [VisualLogicBlockDescription("Sets detectCollisions (Boolean) property of CharacterController")]
  public class CharacterControllerdetectCollisionsSet : LogicBlock
  {
    /// <summary>
    /// Controller whose collision detection is switched; checked before the flag is read.
    /// </summary>
    public Variable CharacterControllerIn;

    /// <summary>
    /// New flag value, unboxed to bool in In.
    /// </summary>
    public Variable detectCollisionsIn;

    public Variable CharacterControllerOut;
    [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    
    [EntryTrigger]
    public void In()
    {
      // No change is made to any controller when this cast yields null.
      var characterControllerIn = CharacterControllerIn.Value as CharacterController;
      
      //assert instance cache
      if (characterControllerIn==null) {
        errorMessage.Value = "CharacterController is NULL";
        ActivateTrigger("Error");
        return;
      }
      
      // A value that is not a boxed bool throws here after the instance check, skipping both
      // triggers.
      characterControllerIn.detectCollisions=(bool)detectCollisionsIn.Value;
      CharacterControllerOut.Value = characterControllerIn;
      // Fired only after both the assignment and the chaining output have been written.
      ActivateTrigger();
    }
  }

  #endregion


}
