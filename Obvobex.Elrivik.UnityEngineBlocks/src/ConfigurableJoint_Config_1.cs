/*
 * Exposes nine ConfigurableJoint properties as visual logic blocks, each with a Get class and a
 * Set class. The Get class copies the property into an output Variable, and the Set class writes
 * an input Variable into the property. Every block registers Exit and Error output triggers in
 * OnInitializeDefaultData, and its In entry method first casts ConfigurableJointIn.Value to
 * ConfigurableJoint with as. A missing, wrong-typed or destroyed joint writes a fixed message into
 * errorMessage, fires Error and returns. Otherwise Get fills its output, while Set assigns the
 * property and republishes the same joint on ConfigurableJointOut for chaining; both then fire the
 * parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

// START_CUSTOM_CODE_USING
// END_CUSTOM_CODE_USING
  [VisualLogicBlockAttribute("targetPosition", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get") ]
[VisualLogicBlockDescription("Return targetPosition (Vector3) property of ConfigurableJoint")]
  public class ConfigurableJointtargetPositionGet: LogicBlock {

        /// <summary>
        /// Input holding the joint to read; In accepts it only if Value is a ConfigurableJoint, so
        /// any other object, such as a Rigidbody, is treated the same as null.
        /// </summary>
        public Variable ConfigurableJointIn;

    /// <summary>
    /// Receives targetPosition as a Vector3, but only on the success path, so after an Error run it
    /// keeps whatever value it held before.
    /// </summary>
    public Variable targetpositionOut;

        /// <summary>
        /// Shown as the Error Message string parameter; In writes the fixed text here before firing
        /// Error, so blocks wired to that trigger can read it.
        /// </summary>
        [Parameter(VariableType.String, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        
  /// <summary>
  /// Declares the two named exits; In fires Error by name on a bad joint and the parameterless
  /// ActivateTrigger on success.
  /// </summary>
  public override void OnInitializeDefaultData() {
    
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
    
  }
   

  /// <summary>
  /// Entry point run each time the block is triggered; it does one read and keeps no state between
  /// calls.
  /// </summary>
  [EntryTriggerAttribute]
    public void In(){
      // The as cast yields null instead of throwing when Value holds another type, so one check
      // covers both the empty and the wrong-type case.
      var ConfigurableJointInTypeCorrect = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
      // Unity overloads equality for its objects, so a joint whose component has been destroyed
      // also compares equal to null here and goes to Error.
      Boolean isNotNull = ConfigurableJointInTypeCorrect != null;
      // The message is set before the trigger fires so anything running from Error sees it, and
      // the return keeps the success code from running.
      if (!isNotNull) { errorMessage.Value = "ConfigurableJoint is NULL"; ActivateTrigger("Error"); return; }
      // Always true when reached, since the null case has already returned above.
      if (isNotNull)
        {
          // Vector3 is a struct, so the output holds a copy; a read of (0, 1, 0) stays (0, 1, 0)
          // even if the joint's target moves, until the block runs again.
          targetpositionOut.Value = ConfigurableJointInTypeCorrect.targetPosition;
          
// START_CUSTOM_CODE_targetPositionGet
// END_CUSTOM_CODE_targetPositionGet
          ActivateTrigger();
        }
    }
    }

  /// <summary>
  /// Writes targetPosition on the joint from targetPositionIn, then passes the same joint out so
  /// further Set blocks can be chained on it.
  /// </summary>
  [VisualLogicBlockAttribute("targetPosition", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set") ]
[VisualLogicBlockDescription("Sets targetPosition (Vector3) property of ConfigurableJoint")]
  public class ConfigurableJointtargetPositionSet: LogicBlock {

  public Variable ConfigurableJointIn;
    /// <summary>
    /// New target as a boxed Vector3; it is cast directly, with no type check like the one the
    /// joint gets.
    /// </summary>
    public Variable targetPositionIn;
    /// <summary>
    /// Receives the same joint object that came in, not a copy, so later blocks act on the modified
    /// component.
    /// </summary>
    public Variable ConfigurableJointOut;


        /// <summary>
        /// Written only on the null-joint path; a successful run leaves any earlier message in
        /// place.
        /// </summary>
        [Parameter(VariableType.String, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        
  public override void OnInitializeDefaultData() {
    
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
    
  }
   

  [EntryTriggerAttribute]
    public void In(){
      var ConfigurableJointInTypeCorrect = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
      Boolean isNotNull = ConfigurableJointInTypeCorrect != null;
      // The joint is checked before targetPositionIn is read, so with no joint the input value is
      // never cast and cannot throw.
      if (!isNotNull) { errorMessage.Value = "ConfigurableJoint is NULL"; ActivateTrigger("Error"); return; }
      if (isNotNull)
        {
              
// START_CUSTOM_CODE_targetPositionSet
// END_CUSTOM_CODE_targetPositionSet
              
          ConfigurableJointInTypeCorrect.targetPosition = (UnityEngine.Vector3)targetPositionIn.Value;
          // Set only after the assignment above, so anything triggered next reads the updated
          // targetPosition; if that cast throws, this output and the trigger are both skipped.
          ConfigurableJointOut.Value = ConfigurableJointInTypeCorrect;
          // Fires the success trigger with the joint already updated and exposed on
          // ConfigurableJointOut.
          ActivateTrigger();
        }
    }
      }

  /// <summary>
  /// Reads targetVelocity, the Vector3 counterpart of targetPosition, through the same null check
  /// and output steps.
  /// </summary>
  [VisualLogicBlockAttribute("targetVelocity", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get") ]
[VisualLogicBlockDescription("Return targetVelocity (Vector3) property of ConfigurableJoint")]
  public class ConfigurableJointtargetVelocityGet: LogicBlock {

        public Variable ConfigurableJointIn;

    /// <summary>
    /// Holds the Vector3 copy taken on the last successful run.
    /// </summary>
    public Variable targetvelocityOut;

        [Parameter(VariableType.String, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        
  public override void OnInitializeDefaultData() {
    
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
    
  }
   

  [EntryTriggerAttribute]
    public void In(){
      // Each block repeats this cast and check inline rather than sharing a helper, so a change to
      // null handling has to be made in every In method.
      var ConfigurableJointInTypeCorrect = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
      Boolean isNotNull = ConfigurableJointInTypeCorrect != null;
      if (!isNotNull) { errorMessage.Value = "ConfigurableJoint is NULL"; ActivateTrigger("Error"); return; }
      if (isNotNull)
        {
          // Reached only with a live joint; the struct value is boxed into the output Variable.
          targetvelocityOut.Value = ConfigurableJointInTypeCorrect.targetVelocity;
          
// START_CUSTOM_CODE_targetVelocityGet
// END_CUSTOM_CODE_targetVelocityGet
          ActivateTrigger();
        }
    }
    }

  /// <summary>
  /// Sets targetVelocity from a Vector3 input and passes the joint on for chaining.
  /// </summary>
  [VisualLogicBlockAttribute("targetVelocity", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set") ]
[VisualLogicBlockDescription("Sets targetVelocity (Vector3) property of ConfigurableJoint")]
  public class ConfigurableJointtargetVelocitySet: LogicBlock {

  public Variable ConfigurableJointIn;
    /// <summary>
    /// Must hold a Vector3; for example (0, 0, 2) becomes the joint's targetVelocity exactly as
    /// given.
    /// </summary>
    public Variable targetVelocityIn;
    public Variable ConfigurableJointOut;


        [Parameter(VariableType.String, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        
  public override void OnInitializeDefaultData() {
    
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
    
  }
   

  [EntryTriggerAttribute]
    public void In(){
      var ConfigurableJointInTypeCorrect = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
      Boolean isNotNull = ConfigurableJointInTypeCorrect != null;
      if (!isNotNull) { errorMessage.Value = "ConfigurableJoint is NULL"; ActivateTrigger("Error"); return; }
      if (isNotNull)
        {
              
          // Unboxes targetVelocityIn.Value to Vector3; a null or non-Vector3 value throws here,
          // leaving the joint unchanged and neither output nor trigger reached.
          ConfigurableJointInTypeCorrect.targetVelocity = (UnityEngine.Vector3)targetVelocityIn.Value;
          ConfigurableJointOut.Value = ConfigurableJointInTypeCorrect;
          ActivateTrigger();
        }
    }
      }

  /// <summary>
  /// Reads xDrive, a JointDrive struct, so the output holds a snapshot of its spring, damper and
  /// force settings.
  /// </summary>
  [VisualLogicBlockAttribute("xDrive", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get") ]
[VisualLogicBlockDescription("Return xDrive (JointDrive) property of ConfigurableJoint")]
  public class ConfigurableJointxDriveGet: LogicBlock {

        public Variable ConfigurableJointIn;

    /// <summary>
    /// Because JointDrive is a struct, editing this copy does not affect the joint; to change the
    /// drive, modify the copy and pass it to the matching Set block.
    /// </summary>
    public Variable xdriveOut;

        [Parameter(VariableType.String, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        
  public override void OnInitializeDefaultData() {
    
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
    
  }
   

  [EntryTriggerAttribute]
    public void In(){
      var ConfigurableJointInTypeCorrect = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
      Boolean isNotNull = ConfigurableJointInTypeCorrect != null;
      if (!isNotNull) { errorMessage.Value = "ConfigurableJoint is NULL"; ActivateTrigger("Error"); return; }
      if (isNotNull)
        {
          xdriveOut.Value = ConfigurableJointInTypeCorrect.xDrive;
          
// START_CUSTOM_CODE_xDriveGet
// END_CUSTOM_CODE_xDriveGet
          ActivateTrigger();
        }
    }
    }

  /// <summary>
  /// Replaces the whole xDrive in one assignment; to raise only positionSpring, say from 0 to 500,
  /// read the drive, edit that field, and feed the full struct back here.
  /// </summary>
  [VisualLogicBlockAttribute("xDrive", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set") ]
[VisualLogicBlockDescription("Sets xDrive (JointDrive) property of ConfigurableJoint")]
  public class ConfigurableJointxDriveSet: LogicBlock {

  public Variable ConfigurableJointIn;
    /// <summary>
    /// Must hold a complete JointDrive; every field of it, not only the changed one, overwrites the
    /// joint's current drive.
    /// </summary>
    public Variable xDriveIn;
    public Variable ConfigurableJointOut;


        [Parameter(VariableType.String, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        
  public override void OnInitializeDefaultData() {
    
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
    
  }
   

  [EntryTriggerAttribute]
    public void In(){
      var ConfigurableJointInTypeCorrect = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
      Boolean isNotNull = ConfigurableJointInTypeCorrect != null;
      if (!isNotNull) { errorMessage.Value = "ConfigurableJoint is NULL"; ActivateTrigger("Error"); return; }
      if (isNotNull)
        {
              
// START_CUSTOM_CODE_xDriveSet
// END_CUSTOM_CODE_xDriveSet
              
          ConfigurableJointInTypeCorrect.xDrive = (UnityEngine.JointDrive)xDriveIn.Value;
          // Exposes the joint after the drive is replaced, so a following yDrive or zDrive Set
          // block can update the same component in sequence.
          ConfigurableJointOut.Value = ConfigurableJointInTypeCorrect;
          ActivateTrigger();
        }
    }
      }

  /// <summary>
  /// Same as the xDrive reader but for yDrive; each axis drive is a separate struct, so reading one
  /// never reflects later changes to another.
  /// </summary>
  [VisualLogicBlockAttribute("yDrive", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get") ]
[VisualLogicBlockDescription("Return yDrive (JointDrive) property of ConfigurableJoint")]
  public class ConfigurableJointyDriveGet: LogicBlock {

        public Variable ConfigurableJointIn;

    public Variable ydriveOut;

        [Parameter(VariableType.String, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        
  public override void OnInitializeDefaultData() {
    
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
    
  }
   

  [EntryTriggerAttribute]
    public void In(){
      var ConfigurableJointInTypeCorrect = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
      Boolean isNotNull = ConfigurableJointInTypeCorrect != null;
      if (!isNotNull) { errorMessage.Value = "ConfigurableJoint is NULL"; ActivateTrigger("Error"); return; }
      if (isNotNull)
        {
          // Boxes a copy of yDrive into the output Variable.
          ydriveOut.Value = ConfigurableJointInTypeCorrect.yDrive;
          
// START_CUSTOM_CODE_yDriveGet
// END_CUSTOM_CODE_yDriveGet
          ActivateTrigger();
        }
    }
    }

  /// <summary>
  /// Assigns yDrive from a JointDrive input; the custom code region runs after the null check and
  /// before the cast, so code placed there still runs ahead of the assignment.
  /// </summary>
  [VisualLogicBlockAttribute("yDrive", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set") ]
[VisualLogicBlockDescription("Sets yDrive (JointDrive) property of ConfigurableJoint")]
  public class ConfigurableJointyDriveSet: LogicBlock {

  public Variable ConfigurableJointIn;
    /// <summary>
    /// Boxed JointDrive for the y axis; only its type is checked by the cast, not its contents.
    /// </summary>
    public Variable yDriveIn;
    public Variable ConfigurableJointOut;


        [Parameter(VariableType.String, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        
  public override void OnInitializeDefaultData() {
    
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
    
  }
   

  [EntryTriggerAttribute]
    public void In(){
      var ConfigurableJointInTypeCorrect = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
      Boolean isNotNull = ConfigurableJointInTypeCorrect != null;
      if (!isNotNull) { errorMessage.Value = "ConfigurableJoint is NULL"; ActivateTrigger("Error"); return; }
      if (isNotNull)
        {
              
// START_CUSTOM_CODE_yDriveSet
// END_CUSTOM_CODE_yDriveSet
              
          ConfigurableJointInTypeCorrect.yDrive = (UnityEngine.JointDrive)yDriveIn.Value;
          // Same joint reference goes out, now carrying the new yDrive.
          ConfigurableJointOut.Value = ConfigurableJointInTypeCorrect;
          ActivateTrigger();
        }
    }
      }

  /// <summary>
  /// Reads zDrive; here the description attribute comes before VisualLogicBlockAttribute, and that
  /// order has no effect in C#.
  /// </summary>
  [VisualLogicBlockDescription("Return zDrive (JointDrive) property of ConfigurableJoint")]
  [VisualLogicBlockAttribute("zDrive", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get") ]
  public class ConfigurableJointzDriveGet: LogicBlock {

        public Variable ConfigurableJointIn;

    /// <summary>
    /// Receives a JointDrive copy of zDrive on each successful run.
    /// </summary>
    public Variable zdriveOut;

        [Parameter(VariableType.String, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        
  public override void OnInitializeDefaultData() {
    
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
    
  }
   

  [EntryTriggerAttribute]
    public void In(){
      var ConfigurableJointInTypeCorrect = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
      Boolean isNotNull = ConfigurableJointInTypeCorrect != null;
      if (!isNotNull) { errorMessage.Value = "ConfigurableJoint is NULL"; ActivateTrigger("Error"); return; }
      if (isNotNull)
        {
          // Copy taken at this moment; later joint changes do not update it.
          zdriveOut.Value = ConfigurableJointInTypeCorrect.zDrive;
          
// START_CUSTOM_CODE_zDriveGet
// END_CUSTOM_CODE_zDriveGet
          ActivateTrigger();
        }
    }
    }

  /// <summary>
  /// Assigns zDrive from a JointDrive input and passes the joint on.
  /// </summary>
  [VisualLogicBlockAttribute("zDrive", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set") ]
[VisualLogicBlockDescription("Sets zDrive (JointDrive) property of ConfigurableJoint")]
  public class ConfigurableJointzDriveSet: LogicBlock {

  public Variable ConfigurableJointIn;
    /// <summary>
    /// A JointDrive read from another axis's Get block passes the cast just as well, which lets one
    /// axis's settings be copied onto z.
    /// </summary>
    public Variable zDriveIn;
    public Variable ConfigurableJointOut;


        [Parameter(VariableType.String, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        
  public override void OnInitializeDefaultData() {
    
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
    
  }
   

  [EntryTriggerAttribute]
    public void In(){
      var ConfigurableJointInTypeCorrect = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
      Boolean isNotNull = ConfigurableJointInTypeCorrect != null;
      if (!isNotNull) { errorMessage.Value = "ConfigurableJoint is NULL"; ActivateTrigger("Error"); return; }
      if (isNotNull)
        {
              
// START_CUSTOM_CODE_zDriveSet
// END_CUSTOM_CODE_zDriveSet
              
          ConfigurableJointInTypeCorrect.zDrive = (UnityEngine.JointDrive)zDriveIn.Value;
          // Output is written only once the new zDrive is in place.
          ConfigurableJointOut.Value = ConfigurableJointInTypeCorrect;
          ActivateTrigger();
        }
    }
      }

  /// <summary>
  /// Reads targetRotation as a Quaternion and boxes it into the output.
  /// </summary>
  [VisualLogicBlockAttribute("targetRotation", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get") ]
[VisualLogicBlockDescription("Return targetRotation (Quaternion) property of ConfigurableJoint")]
  public class ConfigurableJointtargetRotationGet: LogicBlock {

        public Variable ConfigurableJointIn;

    /// <summary>
    /// Holds a Quaternion copy; an identity rotation reads as (0, 0, 0, 1) in x, y, z, w order.
    /// </summary>
    public Variable targetrotationOut;

        [Parameter(VariableType.String, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        
  public override void OnInitializeDefaultData() {
    
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
    
  }
   

  [EntryTriggerAttribute]
    public void In(){
      var ConfigurableJointInTypeCorrect = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
      Boolean isNotNull = ConfigurableJointInTypeCorrect != null;
      if (!isNotNull) { errorMessage.Value = "ConfigurableJoint is NULL"; ActivateTrigger("Error"); return; }
      if (isNotNull)
        {
          // Reached only with a live joint, after the null case has returned.
          targetrotationOut.Value = ConfigurableJointInTypeCorrect.targetRotation;
          
// START_CUSTOM_CODE_targetRotationGet
// END_CUSTOM_CODE_targetRotationGet
          ActivateTrigger();
        }
    }
    }

  /// <summary>
  /// Assigns targetRotation from a Quaternion input; a Vector3 of Euler angles fails the cast and
  /// has to be converted to a Quaternion first.
  /// </summary>
  [VisualLogicBlockAttribute("targetRotation", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set") ]
[VisualLogicBlockDescription("Sets targetRotation (Quaternion) property of ConfigurableJoint")]
  public class ConfigurableJointtargetRotationSet: LogicBlock {

  public Variable ConfigurableJointIn;
    /// <summary>
    /// Must hold a boxed Quaternion, not Euler angles.
    /// </summary>
    public Variable targetRotationIn;
    public Variable ConfigurableJointOut;


        [Parameter(VariableType.String, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        
  public override void OnInitializeDefaultData() {
    
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
    
  }
   

  [EntryTriggerAttribute]
    public void In(){
      var ConfigurableJointInTypeCorrect = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
      Boolean isNotNull = ConfigurableJointInTypeCorrect != null;
      if (!isNotNull) { errorMessage.Value = "ConfigurableJoint is NULL"; ActivateTrigger("Error"); return; }
      if (isNotNull)
        {
              
// START_CUSTOM_CODE_targetRotationSet
// END_CUSTOM_CODE_targetRotationSet
              
          ConfigurableJointInTypeCorrect.targetRotation = (UnityEngine.Quaternion)targetRotationIn.Value;
          // The modified joint is republished before the success trigger, keeping the same order
          // as the other Set blocks.
          ConfigurableJointOut.Value = ConfigurableJointInTypeCorrect;
          ActivateTrigger();
        }
    }
      }

  /// <summary>
  /// Reads targetAngularVelocity as a Vector3 through the same guarded steps.
  /// </summary>
  [VisualLogicBlockAttribute("targetAngularVelocity", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get") ]
[VisualLogicBlockDescription("Return targetAngularVelocity (Vector3) property of ConfigurableJoint")]
  public class ConfigurableJointtargetAngularVelocityGet: LogicBlock {

        public Variable ConfigurableJointIn;

    /// <summary>
    /// Holds a Vector3 copy; it is left as it was when the joint check fails.
    /// </summary>
    public Variable targetangularvelocityOut;

        [Parameter(VariableType.String, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        
  public override void OnInitializeDefaultData() {
    
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
    
  }
   

  [EntryTriggerAttribute]
    public void In(){
      var ConfigurableJointInTypeCorrect = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
      Boolean isNotNull = ConfigurableJointInTypeCorrect != null;
      if (!isNotNull) { errorMessage.Value = "ConfigurableJoint is NULL"; ActivateTrigger("Error"); return; }
      if (isNotNull)
        {
          targetangularvelocityOut.Value = ConfigurableJointInTypeCorrect.targetAngularVelocity;
          
// START_CUSTOM_CODE_targetAngularVelocityGet
// END_CUSTOM_CODE_targetAngularVelocityGet
          ActivateTrigger();
        }
    }
    }

  /// <summary>
  /// Sets targetAngularVelocity from a Vector3 input and passes the same joint on.
  /// </summary>
  [VisualLogicBlockAttribute("targetAngularVelocity", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set") ]
[VisualLogicBlockDescription("Sets targetAngularVelocity (Vector3) property of ConfigurableJoint")]
  public class ConfigurableJointtargetAngularVelocitySet: LogicBlock {

  public Variable ConfigurableJointIn;
    /// <summary>
    /// Must hold a boxed Vector3; a value of any other type, or null, makes the cast throw instead
    /// of reaching the Error trigger.
    /// </summary>
    public Variable targetAngularVelocityIn;
    public Variable ConfigurableJointOut;


        [Parameter(VariableType.String, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        
  public override void OnInitializeDefaultData() {
    
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
    
  }
   

  [EntryTriggerAttribute]
    public void In(){
      var ConfigurableJointInTypeCorrect = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
      Boolean isNotNull = ConfigurableJointInTypeCorrect != null;
      if (!isNotNull) { errorMessage.Value = "ConfigurableJoint is NULL"; ActivateTrigger("Error"); return; }
      if (isNotNull)
        {
              
// START_CUSTOM_CODE_targetAngularVelocitySet
// END_CUSTOM_CODE_targetAngularVelocitySet
              
          ConfigurableJointInTypeCorrect.targetAngularVelocity = (UnityEngine.Vector3)targetAngularVelocityIn.Value;
          // Set after the assignment so chained blocks see the new angular velocity.
          ConfigurableJointOut.Value = ConfigurableJointInTypeCorrect;
          ActivateTrigger();
        }
    }
      }

  /// <summary>
  /// Reads rotationDriveMode, an enum, so the output holds a boxed RotationDriveMode value such as
  /// XYAndZ or Slerp.
  /// </summary>
  [VisualLogicBlockAttribute("rotationDriveMode", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get") ]
[VisualLogicBlockDescription("Return rotationDriveMode (RotationDriveMode) property of ConfigurableJoint")]
  public class ConfigurableJointrotationDriveModeGet: LogicBlock {

        public Variable ConfigurableJointIn;

    /// <summary>
    /// Receives the boxed enum value, not its name as text.
    /// </summary>
    public Variable rotationdrivemodeOut;

        [Parameter(VariableType.String, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        
  public override void OnInitializeDefaultData() {
    
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
    
  }
   

  [EntryTriggerAttribute]
    public void In(){
      var ConfigurableJointInTypeCorrect = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
      Boolean isNotNull = ConfigurableJointInTypeCorrect != null;
      if (!isNotNull) { errorMessage.Value = "ConfigurableJoint is NULL"; ActivateTrigger("Error"); return; }
      if (isNotNull)
        {
          // Enum values are copied like any value type, so this output does not follow later mode
          // changes.
          rotationdrivemodeOut.Value = ConfigurableJointInTypeCorrect.rotationDriveMode;
          
// START_CUSTOM_CODE_rotationDriveModeGet
// END_CUSTOM_CODE_rotationDriveModeGet
          ActivateTrigger();
        }
    }
    }

  /// <summary>
  /// Sets rotationDriveMode from a boxed RotationDriveMode and passes the joint on for chaining.
  /// </summary>
  [VisualLogicBlockAttribute("rotationDriveMode", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set") ]
[VisualLogicBlockDescription("Sets rotationDriveMode (RotationDriveMode) property of ConfigurableJoint")]
  public class ConfigurableJointrotationDriveModeSet: LogicBlock {

  public Variable ConfigurableJointIn;
    /// <summary>
    /// Expected to hold a RotationDriveMode; a string such as "Slerp" does not pass the cast.
    /// </summary>
    public Variable rotationDriveModeIn;
    public Variable ConfigurableJointOut;


        [Parameter(VariableType.String, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        
  public override void OnInitializeDefaultData() {
    
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
    
  }
   

  [EntryTriggerAttribute]
    public void In(){
      var ConfigurableJointInTypeCorrect = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
      Boolean isNotNull = ConfigurableJointInTypeCorrect != null;
      if (!isNotNull) { errorMessage.Value = "ConfigurableJoint is NULL"; ActivateTrigger("Error"); return; }
      if (isNotNull)
        {
              
// START_CUSTOM_CODE_rotationDriveModeSet
// END_CUSTOM_CODE_rotationDriveModeSet
              
          ConfigurableJointInTypeCorrect.rotationDriveMode = (UnityEngine.RotationDriveMode)rotationDriveModeIn.Value;
          // Republished only after the mode has been changed on the joint.
          ConfigurableJointOut.Value = ConfigurableJointInTypeCorrect;
          ActivateTrigger();
        }
    }
      }

  /// <summary>
  /// Reads angularXDrive, another JointDrive struct, so the output is a snapshot like the linear
  /// axis drives.
  /// </summary>
  [VisualLogicBlockAttribute("angularXDrive", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get") ]
[VisualLogicBlockDescription("Return angularXDrive (JointDrive) property of ConfigurableJoint")]
  public class ConfigurableJointangularXDriveGet: LogicBlock {

        public Variable ConfigurableJointIn;

    /// <summary>
    /// Copy of angularXDrive; changes to it reach the joint only through the matching Set block.
    /// </summary>
    public Variable angularxdriveOut;

        [Parameter(VariableType.String, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        
  public override void OnInitializeDefaultData() {
    
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
    
  }
   

  [EntryTriggerAttribute]
    public void In(){
      var ConfigurableJointInTypeCorrect = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
      Boolean isNotNull = ConfigurableJointInTypeCorrect != null;
      if (!isNotNull) { errorMessage.Value = "ConfigurableJoint is NULL"; ActivateTrigger("Error"); return; }
      if (isNotNull)
        {
          angularxdriveOut.Value = ConfigurableJointInTypeCorrect.angularXDrive;
          
// START_CUSTOM_CODE_angularXDriveGet
// END_CUSTOM_CODE_angularXDriveGet
          ActivateTrigger();
        }
    }
    }

  /// <summary>
  /// Replaces angularXDrive as a whole struct; the description attribute again comes first, which
  /// C# does not care about.
  /// </summary>
  [VisualLogicBlockDescription("Sets angularXDrive (JointDrive) property of ConfigurableJoint")]
  [VisualLogicBlockAttribute("angularXDrive", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set") ]
  public class ConfigurableJointangularXDriveSet: LogicBlock {

  public Variable ConfigurableJointIn;
    /// <summary>
    /// Must hold a complete JointDrive; all of its fields overwrite the current angular X drive.
    /// </summary>
    public Variable angularXDriveIn;
    public Variable ConfigurableJointOut;


        [Parameter(VariableType.String, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        
  public override void OnInitializeDefaultData() {
    
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
    
  }
   

  [EntryTriggerAttribute]
    public void In(){
      var ConfigurableJointInTypeCorrect = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
      Boolean isNotNull = ConfigurableJointInTypeCorrect != null;
      if (!isNotNull) { errorMessage.Value = "ConfigurableJoint is NULL"; ActivateTrigger("Error"); return; }
      if (isNotNull)
        {
              
// START_CUSTOM_CODE_angularXDriveSet
// END_CUSTOM_CODE_angularXDriveSet
              
          ConfigurableJointInTypeCorrect.angularXDrive = (UnityEngine.JointDrive)angularXDriveIn.Value;
          // Same joint goes out after its angularXDrive is replaced, ready for further Set blocks.
          ConfigurableJointOut.Value = ConfigurableJointInTypeCorrect;
          // Fires the success trigger once the write and the output are both done.
          ActivateTrigger();
        }
    }
      }
}
