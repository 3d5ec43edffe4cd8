/*
 * Exposes single properties and component lookups of a Unity HingeJoint as visual logic blocks,
 * one class per operation, all under the UnityEngine/HingeJoint category. Every block follows the
 * same path: OnInitializeDefaultData registers the Exit and Error output triggers, then the In
 * entry reads the joint from HingeJointIn with an as cast. A missing or non-HingeJoint input
 * writes a message to errorMessage and fires Error. Otherwise the block reads or writes one
 * property, or calls one lookup method, stores the outcome in its outgoing variables and fires the
 * parameterless trigger. Blocks share no state beyond their own Variable fields, so each run
 * depends only on the values wired into them at that moment.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Getter for the joint's particleEmitter; it takes only the joint and either fills
/// particleemitterOut or reports an error, never both in one run.
/// </summary>
[ObsoleteAttribute]
[VisualLogicBlockAttribute("particleEmitter", "UnityEngine/HingeJoint", ParentName="[Inherited] HingeJoint Get")]
[VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of HingeJoint")]
public class HingeJointparticleEmitterGet : LogicBlock {
/// <summary>
/// Holds the joint the block acts on; In treats any value that is not a HingeJoint, including null,
/// the same as a missing joint.
/// </summary>
public Variable HingeJointIn;
[ParameterAttribute(VariableType.Outgoing, typeof(ParticleEmitter), Name="particleEmitter")]
public Variable particleemitterOut;
[ParameterAttribute(VariableType.Outgoing, typeof(string), Name="Error Message")]
public Variable errorMessage;
/// <summary>
/// Registers the two exits In can fire; the "Error" name here must match the literal passed to
/// ActivateTrigger in In, or the error path fires a trigger no one registered.
/// </summary>
public override void OnInitializeDefaultData() 
{
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
}
[EntryTriggerAttribute]
public void In(){
// The as cast yields null both for an empty input and for an object of another type, so both cases
// take the Error branch instead of throwing.
HingeJoint HingeJoint = HingeJointIn.Value as HingeJoint;
// HingeJoint derives from UnityEngine.Object, so this comparison uses Unity's overloaded operator
// and a joint that has already been destroyed also counts as null here.
bool isNotNull = HingeJoint != null;
if (isNotNull == false) {
// The message is written before Error fires so that blocks reached through Error can already read
// it.
errorMessage.Value = "HingeJoint is NULL";
ActivateTrigger("Error");
}
else if (isNotNull == true) {
// No output is written on the Error path, so particleemitterOut keeps whatever it held from an
// earlier successful run.
particleemitterOut.Value  = HingeJoint.particleEmitter;
// The normal flow continues only after the output is set, so downstream blocks see the fresh
// value.
ActivateTrigger();
}
}
}
/// <summary>
/// Getter for the joint's particleSystem, with the same null check and trigger order as the
/// particleEmitter getter.
/// </summary>
[VisualLogicBlockAttribute("particleSystem", "UnityEngine/HingeJoint", ParentName="[Inherited] HingeJoint Get")]
[VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of HingeJoint")]
public class HingeJointparticleSystemGet : LogicBlock {
public Variable HingeJointIn;
[ParameterAttribute(VariableType.Outgoing, typeof(ParticleSystem), Name="particleSystem")]
public Variable particlesystemOut;
[ParameterAttribute(VariableType.Outgoing, typeof(string), Name="Error Message")]
public Variable errorMessage;
public override void OnInitializeDefaultData() 
{
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
}
[EntryTriggerAttribute]
public void In(){
HingeJoint HingeJoint = HingeJointIn.Value as HingeJoint;
bool isNotNull = HingeJoint != null;
if (isNotNull == false) {
errorMessage.Value = "HingeJoint is NULL";
ActivateTrigger("Error");
}
else if (isNotNull == true) {
// Copies the property into particlesystemOut; on error this output is left untouched.
particlesystemOut.Value  = HingeJoint.particleSystem;
ActivateTrigger();
}
}
}
/// <summary>
/// Getter for the GameObject the joint is attached to, the usual starting point for reaching
/// sibling components.
/// </summary>
[ObsoleteAttribute]
[VisualLogicBlockAttribute("gameObject", "UnityEngine/HingeJoint", ParentName="[Inherited] HingeJoint Get")]
[VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of HingeJoint")]
public class HingeJointgameObjectGet : LogicBlock {
public Variable HingeJointIn;
[ParameterAttribute(VariableType.Outgoing, typeof(GameObject), Name="gameObject")]
public Variable gameobjectOut;
[ParameterAttribute(VariableType.Outgoing, typeof(string), Name="Error Message")]
public Variable errorMessage;
public override void OnInitializeDefaultData() 
{
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
}
[EntryTriggerAttribute]
public void In(){
HingeJoint HingeJoint = HingeJointIn.Value as HingeJoint;
bool isNotNull = HingeJoint != null;
if (isNotNull == false) {
errorMessage.Value = "HingeJoint is NULL";
ActivateTrigger("Error");
}
else if (isNotNull == true) {
// The value comes straight from the Component, so it always matches the object whose other
// components the lookup blocks below search.
gameobjectOut.Value  = HingeJoint.gameObject;
ActivateTrigger();
}
}
}
/// <summary>
/// Getter for the tag string of the joint's GameObject.
/// </summary>
[ObsoleteAttribute]
[VisualLogicBlockAttribute("tag", "UnityEngine/HingeJoint", ParentName="[Inherited] HingeJoint Get")]
[VisualLogicBlockDescriptionAttribute("Return tag (String) property of HingeJoint")]
public class HingeJointtagGet : LogicBlock {
public Variable HingeJointIn;
[ParameterAttribute(VariableType.Outgoing, typeof(string), Name="tag")]
public Variable tagOut;
[ParameterAttribute(VariableType.Outgoing, typeof(string), Name="Error Message")]
public Variable errorMessage;
public override void OnInitializeDefaultData() 
{
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
}
[EntryTriggerAttribute]
public void In(){
HingeJoint HingeJoint = HingeJointIn.Value as HingeJoint;
bool isNotNull = HingeJoint != null;
if (isNotNull == false) {
errorMessage.Value = "HingeJoint is NULL";
ActivateTrigger("Error");
}
else if (isNotNull == true) {
// A tag written by the tag setter block is visible here on the next run, since both act on the
// same GameObject.
tagOut.Value  = HingeJoint.tag;
ActivateTrigger();
}
}
}
/// <summary>
/// Setter for the tag; it writes the value and then hands the same joint on through HingeJointOut.
/// </summary>
[ObsoleteAttribute]
[VisualLogicBlockAttribute("tag", "UnityEngine/HingeJoint", ParentName="[Inherited] HingeJoint Set")]
[VisualLogicBlockDescriptionAttribute("Sets tag (String) property of HingeJoint")]
public class HingeJointtagSet : LogicBlock {
public Variable HingeJointIn;
[ParameterAttribute(VariableType.Incoming, typeof(string), Name="tag")]
public Variable tagIn;
public Variable HingeJointOut;
[ParameterAttribute(VariableType.Outgoing, typeof(string), Name="Error Message")]
public Variable errorMessage;
public override void OnInitializeDefaultData() 
{
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
}
[EntryTriggerAttribute]
public void In(){
HingeJoint HingeJoint = HingeJointIn.Value as HingeJoint;
bool isNotNull = HingeJoint != null;
if (isNotNull == false) {
errorMessage.Value = "HingeJoint is NULL";
ActivateTrigger("Error");
}
else if (isNotNull == true) {
// A null tagIn passes the string cast unchanged, while a non-string value makes the cast throw
// InvalidCastException before the tag is written and before any trigger fires.
HingeJoint.tag = (string) tagIn.Value;
// Passes the same joint instance on, so later blocks keep working on the object just changed
// rather than a copy.
HingeJointOut.Value = HingeJoint;
ActivateTrigger();
}
}
}
/// <summary>
/// Getter for the joint's name string.
/// </summary>
[ObsoleteAttribute]
[VisualLogicBlockAttribute("name", "UnityEngine/HingeJoint", ParentName="[Inherited] HingeJoint Get")]
[VisualLogicBlockDescriptionAttribute("Return name (String) property of HingeJoint")]
public class HingeJointnameGet : LogicBlock {
public Variable HingeJointIn;
[ParameterAttribute(VariableType.Outgoing, typeof(string), Name="name")]
public Variable nameOut;
[ParameterAttribute(VariableType.Outgoing, typeof(string), Name="Error Message")]
public Variable errorMessage;
public override void OnInitializeDefaultData() 
{
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
}
[EntryTriggerAttribute]
public void In(){
HingeJoint HingeJoint = HingeJointIn.Value as HingeJoint;
bool isNotNull = HingeJoint != null;
if (isNotNull == false) {
errorMessage.Value = "HingeJoint is NULL";
ActivateTrigger("Error");
}
else if (isNotNull == true) {
// Reads the name from the joint; on error nameOut keeps its earlier value.
nameOut.Value  = HingeJoint.name;
ActivateTrigger();
}
}
}
/// <summary>
/// Setter for the name; follows the same write-then-forward order as the tag setter.
/// </summary>
[ObsoleteAttribute]
[VisualLogicBlockAttribute("name", "UnityEngine/HingeJoint", ParentName="[Inherited] HingeJoint Set")]
[VisualLogicBlockDescriptionAttribute("Sets name (String) property of HingeJoint")]
public class HingeJointnameSet : LogicBlock {
public Variable HingeJointIn;
[ParameterAttribute(VariableType.Incoming, typeof(string), Name="name")]
public Variable nameIn;
public Variable HingeJointOut;
[ParameterAttribute(VariableType.Outgoing, typeof(string), Name="Error Message")]
public Variable errorMessage;
public override void OnInitializeDefaultData() 
{
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
}
[EntryTriggerAttribute]
public void In(){
HingeJoint HingeJoint = HingeJointIn.Value as HingeJoint;
bool isNotNull = HingeJoint != null;
if (isNotNull == false) {
errorMessage.Value = "HingeJoint is NULL";
ActivateTrigger("Error");
}
else if (isNotNull == true) {
// A non-string nameIn makes the cast throw before the name changes, leaving the joint as it was
// and firing neither trigger.
HingeJoint.name = (string) nameIn.Value;
HingeJointOut.Value = HingeJoint;
ActivateTrigger();
}
}
}
/// <summary>
/// Getter for the joint's hideFlags value.
/// </summary>
[ObsoleteAttribute]
[VisualLogicBlockAttribute("hideFlags", "UnityEngine/HingeJoint", ParentName="[Inherited] HingeJoint Get")]
[VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of HingeJoint")]
public class HingeJointhideFlagsGet : LogicBlock {
public Variable HingeJointIn;
[ParameterAttribute(VariableType.Outgoing, typeof(HideFlags), Name="hideFlags")]
public Variable hideflagsOut;
[ParameterAttribute(VariableType.Outgoing, typeof(string), Name="Error Message")]
public Variable errorMessage;
public override void OnInitializeDefaultData() 
{
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
}
[EntryTriggerAttribute]
public void In(){
HingeJoint HingeJoint = HingeJointIn.Value as HingeJoint;
bool isNotNull = HingeJoint != null;
if (isNotNull == false) {
errorMessage.Value = "HingeJoint is NULL";
ActivateTrigger("Error");
}
else if (isNotNull == true) {
// Stores the enum value into hideflagsOut, where it is boxed as a HideFlags object for the blocks
// that read it.
hideflagsOut.Value  = HingeJoint.hideFlags;
ActivateTrigger();
}
}
}
/// <summary>
/// Setter for hideFlags; writes the flags and forwards the same joint through HingeJointOut.
/// </summary>
[ObsoleteAttribute]
[VisualLogicBlockAttribute("hideFlags", "UnityEngine/HingeJoint", ParentName="[Inherited] HingeJoint Set")]
[VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of HingeJoint")]
public class HingeJointhideFlagsSet : LogicBlock {
public Variable HingeJointIn;
[ParameterAttribute(VariableType.Incoming, typeof(HideFlags), Name="hideFlags")]
public Variable hideFlagsIn;
public Variable HingeJointOut;
[ParameterAttribute(VariableType.Outgoing, typeof(string), Name="Error Message")]
public Variable errorMessage;
public override void OnInitializeDefaultData() 
{
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
}
[EntryTriggerAttribute]
public void In(){
HingeJoint HingeJoint = HingeJointIn.Value as HingeJoint;
bool isNotNull = HingeJoint != null;
if (isNotNull == false) {
errorMessage.Value = "HingeJoint is NULL";
ActivateTrigger("Error");
}
else if (isNotNull == true) {
// Unboxing into HideFlags throws NullReferenceException when hideFlagsIn is empty and
// InvalidCastException when it holds an unrelated type, so the input must carry a flags value.
HingeJoint.hideFlags = (HideFlags) hideFlagsIn.Value;
HingeJointOut.Value = HingeJoint;
ActivateTrigger();
}
}
}
/// <summary>
/// Calls GetComponent with a Type and returns the match plus an echo of the type input.
/// </summary>
[VisualLogicBlockDescriptionAttribute("HingeJoint.GetComponent()\r\n\r\nInput parameters:\r\n - HingeJoint Instance (HingeJoint)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
[VisualLogicBlockAttribute("GetComponent", "UnityEngine/HingeJoint", ParentName="[Inherited] HingeJoint Do")]
[ObsoleteAttribute]
public class HingeJointGetComponentDo : LogicBlock {
public Variable HingeJointIn;
[ParameterAttribute(VariableType.Outgoing, typeof(string), Name="Error Message")]
public Variable errorMessage;
[ParameterAttribute(VariableType.Incoming, typeof(Type), Name="type")]
public Variable typeIn;
[ParameterAttribute(VariableType.Outgoing, typeof(Type), Name="type")]
public Variable typeOut;
[ParameterAttribute(VariableType.Outgoing, typeof(UnityEngine.Component), Name="result")]
public Variable result;
public override void OnInitializeDefaultData() 
{
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
}
[EntryTriggerAttribute]
public void In(){
    var HingeJointVar = HingeJointIn.Value as HingeJoint;
        if (HingeJointVar == null) {
        errorMessage.Value = "HingeJoint Instance is NULL";
        ActivateTrigger("Error");
        // Returning here keeps the lookup and the echo output from running without a joint.
        return;
    }
    // Whatever GetComponent returns, including null when the GameObject has no such component,
    // goes to result and the normal exit still fires, so later blocks must check result
    // themselves.
    result.Value = HingeJointVar.GetComponent((Type)typeIn.Value);
    // Echoes the input type for later blocks; it is set after the lookup, so an exception from
    // GetComponent leaves typeOut unchanged.
    typeOut.Value = typeIn.Value;
ActivateTrigger();
}

}
/// <summary>
/// Same lookup as the block above, but keyed by a type name string instead of a Type object.
/// </summary>
[ObsoleteAttribute]
[VisualLogicBlockAttribute("GetComponent", "UnityEngine/HingeJoint", ParentName="[Inherited] HingeJoint Do")]
[VisualLogicBlockDescriptionAttribute("HingeJoint.GetComponent()\r\n\r\nInput parameters:\r\n - HingeJoint Instance (HingeJoint)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
public class HingeJointGetComponentDo1 : LogicBlock {
public Variable HingeJointIn;
[ParameterAttribute(VariableType.Outgoing, typeof(string), Name="Error Message")]
public Variable errorMessage;
[ParameterAttribute(VariableType.Incoming, typeof(string), Name="type")]
public Variable typeIn;
[ParameterAttribute(VariableType.Outgoing, typeof(string), Name="type")]
public Variable typeOut;
[ParameterAttribute(VariableType.Outgoing, typeof(UnityEngine.Component), Name="result")]
public Variable result;
public override void OnInitializeDefaultData() 
{
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
}
[EntryTriggerAttribute]
public void In(){
    var HingeJointVar = HingeJointIn.Value as HingeJoint;
        if (HingeJointVar == null) {
        errorMessage.Value = "HingeJoint Instance is NULL";
        ActivateTrigger("Error");
        return;
    }
    // Looks the component up by name; a non-string typeIn makes the cast throw before any output
    // is written.
    result.Value = HingeJointVar.GetComponent((string)typeIn.Value);
    // The echoed name lets later blocks reuse the same string without wiring the original source
    // again.
    typeOut.Value = typeIn.Value;
ActivateTrigger();
}

}
/// <summary>
/// Returns the first component of type t found on the joint's GameObject or in its children.
/// </summary>
[ObsoleteAttribute]
[VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/HingeJoint", ParentName="[Inherited] HingeJoint Do")]
[VisualLogicBlockDescriptionAttribute("HingeJoint.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - HingeJoint Instance (HingeJoint)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
public class HingeJointGetComponentInChildrenDo : LogicBlock {
public Variable HingeJointIn;
[ParameterAttribute(VariableType.Outgoing, typeof(string), Name="Error Message")]
public Variable errorMessage;
[ParameterAttribute(VariableType.Incoming, typeof(Type), Name="t")]
public Variable tIn;
[ParameterAttribute(VariableType.Outgoing, typeof(Type), Name="t")]
public Variable tOut;
[ParameterAttribute(VariableType.Outgoing, typeof(UnityEngine.Component), Name="result")]
public Variable result;
public override void OnInitializeDefaultData() 
{
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
}
[EntryTriggerAttribute]
public void In(){
    var HingeJointVar = HingeJointIn.Value as HingeJoint;
        if (HingeJointVar == null) {
        errorMessage.Value = "HingeJoint Instance is NULL";
        ActivateTrigger("Error");
        return;
    }
    // Unity searches the GameObject itself first and then its children, so a match on the joint's
    // own object wins over any child.
    result.Value = HingeJointVar.GetComponentInChildren((Type)tIn.Value);
    // Copied only after a successful lookup, mirroring the order in the GetComponent blocks.
    tOut.Value = tIn.Value;
ActivateTrigger();
}

}
/// <summary>
/// Returns every component of type t on the joint's GameObject and its children as one array.
/// </summary>
[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/HingeJoint", ParentName="[Inherited] HingeJoint Do")]
[ObsoleteAttribute]
[VisualLogicBlockDescriptionAttribute("HingeJoint.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - HingeJoint Instance (HingeJoint)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
public class HingeJointGetComponentsInChildrenDo : LogicBlock {
public Variable HingeJointIn;
[ParameterAttribute(VariableType.Outgoing, typeof(string), Name="Error Message")]
public Variable errorMessage;
[ParameterAttribute(VariableType.Incoming, typeof(Type), Name="t")]
public Variable tIn;
[ParameterAttribute(VariableType.Outgoing, typeof(Type), Name="t")]
public Variable tOut;
[ParameterAttribute(VariableType.Outgoing, typeof(UnityEngine.Component[]), Name="result")]
public Variable result;
public override void OnInitializeDefaultData() 
{
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
}
[EntryTriggerAttribute]
public void In(){
    var HingeJointVar = HingeJointIn.Value as HingeJoint;
        if (HingeJointVar == null) {
        errorMessage.Value = "HingeJoint Instance is NULL";
        ActivateTrigger("Error");
        return;
    }
    // An empty array rather than null comes back when nothing matches, so result can be iterated
    // without a null check.
    result.Value = HingeJointVar.GetComponentsInChildren((Type)tIn.Value);
    tOut.Value = tIn.Value;
ActivateTrigger();
}

}
/// <summary>
/// Overload of the block above that also takes includeInactive.
/// </summary>
[ObsoleteAttribute]
[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/HingeJoint", ParentName="[Inherited] HingeJoint Do")]
[VisualLogicBlockDescriptionAttribute("HingeJoint.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - HingeJoint Instance (HingeJoint)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
public class HingeJointGetComponentsInChildrenDo1 : LogicBlock {
public Variable HingeJointIn;
[ParameterAttribute(VariableType.Outgoing, typeof(string), Name="Error Message")]
public Variable errorMessage;
[ParameterAttribute(VariableType.Incoming, typeof(Type), Name="t")]
public Variable tIn;
[ParameterAttribute(VariableType.Outgoing, typeof(Type), Name="t")]
public Variable tOut;
[ParameterAttribute(VariableType.Incoming, typeof(bool), Name="includeInactive")]
public Variable includeInactiveIn;
[ParameterAttribute(VariableType.Outgoing, typeof(bool), Name="includeInactive")]
public Variable includeInactiveOut;
[ParameterAttribute(VariableType.Outgoing, typeof(UnityEngine.Component[]), Name="result")]
public Variable result;
public override void OnInitializeDefaultData() 
{
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
}
[EntryTriggerAttribute]
public void In(){
    var HingeJointVar = HingeJointIn.Value as HingeJoint;
        if (HingeJointVar == null) {
        errorMessage.Value = "HingeJoint Instance is NULL";
        ActivateTrigger("Error");
        return;
    }
    // With includeInactive true the search also collects components on inactive children; unboxing
    // to bool throws when the input is empty or holds another type.
    result.Value = HingeJointVar.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);
    tOut.Value = tIn.Value;
    // Both inputs are echoed, in the same order they are passed, so the outputs reflect exactly
    // the arguments used for this search.
    includeInactiveOut.Value = includeInactiveIn.Value;
ActivateTrigger();
}

}
/// <summary>
/// Returns the first component of type t on the joint's GameObject or any of its ancestors.
/// </summary>
[VisualLogicBlockAttribute("GetComponentInParent", "UnityEngine/HingeJoint", ParentName="[Inherited] HingeJoint Do")]
[ObsoleteAttribute]
[VisualLogicBlockDescriptionAttribute("HingeJoint.GetComponentInParent()\r\n\r\nInput parameters:\r\n - HingeJoint Instance (HingeJoint)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
public class HingeJointGetComponentInParentDo : LogicBlock {
public Variable HingeJointIn;
[ParameterAttribute(VariableType.Outgoing, typeof(string), Name="Error Message")]
public Variable errorMessage;
[ParameterAttribute(VariableType.Incoming, typeof(Type), Name="t")]
public Variable tIn;
[ParameterAttribute(VariableType.Outgoing, typeof(Type), Name="t")]
public Variable tOut;
[ParameterAttribute(VariableType.Outgoing, typeof(UnityEngine.Component), Name="result")]
public Variable result;
public override void OnInitializeDefaultData() 
{
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
}
[EntryTriggerAttribute]
public void In(){
    var HingeJointVar = HingeJointIn.Value as HingeJoint;
        if (HingeJointVar == null) {
        errorMessage.Value = "HingeJoint Instance is NULL";
        ActivateTrigger("Error");
        return;
    }
    // The search starts at the joint's own GameObject and walks up through its parents, stopping
    // at the first match.
    result.Value = HingeJointVar.GetComponentInParent((Type)tIn.Value);
    tOut.Value = tIn.Value;
ActivateTrigger();
}

}
}
