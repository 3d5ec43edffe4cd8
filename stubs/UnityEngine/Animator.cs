// Stand-in for the engine's Animator: nothing animates; parameters set by name or id are kept and read back.
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Animator : Behaviour
    {
        private readonly Dictionary<int, object> parameters = new Dictionary<int, object>();
        private readonly Dictionary<int, float> layerWeights = new Dictionary<int, float>();
        private readonly Dictionary<AvatarIKGoal, Vector3> ikPositions = new Dictionary<AvatarIKGoal, Vector3>();
        private readonly Dictionary<AvatarIKGoal, Quaternion> ikRotations = new Dictionary<AvatarIKGoal, Quaternion>();
        private readonly Dictionary<AvatarIKGoal, float> ikPositionWeights = new Dictionary<AvatarIKGoal, float>();
        private readonly Dictionary<AvatarIKGoal, float> ikRotationWeights = new Dictionary<AvatarIKGoal, float>();

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public Avatar avatar { get; set; }
        public bool applyRootMotion { get; set; }
        public bool animatePhysics { get; set; }
        public AnimatorUpdateMode updateMode { get; set; }
        public AnimatorCullingMode cullingMode { get; set; }
        public float speed { get; set; } = 1f;
        public bool stabilizeFeet { get; set; }
        public float feetPivotActive { get; set; }
        public bool fireEvents { get; set; } = true;
        public bool layersAffectMassCenter { get; set; }
        public bool logWarnings { get; set; } = true;
        public float playbackTime { get; set; }
        public float recorderStartTime { get; set; }
        public float recorderStopTime { get; set; }
        public Vector3 bodyPosition { get; set; }
        public Quaternion bodyRotation { get; set; } = Quaternion.identity;
        public Vector3 rootPosition { get; set; }
        public Quaternion rootRotation { get; set; } = Quaternion.identity;

        public Vector3 deltaPosition => default(Vector3);
        public Quaternion deltaRotation => Quaternion.identity;
        public Vector3 pivotPosition => default(Vector3);
        public float pivotWeight => 0f;
        public Vector3 targetPosition => default(Vector3);
        public Quaternion targetRotation => Quaternion.identity;
        public float gravityWeight => 0f;
        public float humanScale => 1f;
        public float leftFeetBottomHeight => 0f;
        public float rightFeetBottomHeight => 0f;
        public bool hasRootMotion => false;
        public bool hasTransformHierarchy => true;
        public bool isHuman => avatar != null && avatar.isHuman;
        public bool isOptimizable => false;
        public bool isMatchingTarget => false;
        /// <summary>
        /// Always 0 here, even with a controller set, unlike Unity, which counts the controller's
        /// layers.
        /// </summary>
        public int layerCount => 0;

        /// <summary>The id of a parameter or state name: a CRC-32 of the name.</summary>
        public static int StringToHash(string name)
        {
            uint crc = 0xFFFFFFFF;
            foreach (var b in System.Text.Encoding.UTF8.GetBytes(name ?? ""))
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return (int)~crc;
        }

        private T Get<T>(int id)
        {
            return parameters.TryGetValue(id, out var value) && value is T t ? t : default(T);
        }

        public float GetFloat(string name) => Get<float>(StringToHash(name));
        public float GetFloat(int id) => Get<float>(id);
        public void SetFloat(string name, float value) => parameters[StringToHash(name)] = value;
        public void SetFloat(int id, float value) => parameters[id] = value;
        /// <summary>
        /// Stores the value at once and ignores dampTime and deltaTime, unlike Unity, which eases
        /// the parameter toward it.
        /// </summary>
        public void SetFloat(string name, float value, float dampTime, float deltaTime) => SetFloat(name, value);
        public void SetFloat(int id, float value, float dampTime, float deltaTime) => SetFloat(id, value);

        public bool GetBool(string name) => Get<bool>(StringToHash(name));
        public bool GetBool(int id) => Get<bool>(id);
        public void SetBool(string name, bool value) => parameters[StringToHash(name)] = value;
        public void SetBool(int id, bool value) => parameters[id] = value;

        public int GetInteger(string name) => Get<int>(StringToHash(name));
        public int GetInteger(int id) => Get<int>(id);
        public void SetInteger(string name, int value) => parameters[StringToHash(name)] = value;
        public void SetInteger(int id, int value) => parameters[id] = value;

        public Vector3 GetVector(string name) => Get<Vector3>(StringToHash(name));
        public Vector3 GetVector(int id) => Get<Vector3>(id);
        public void SetVector(string name, Vector3 value) => parameters[StringToHash(name)] = value;
        public void SetVector(int id, Vector3 value) => parameters[id] = value;

        public Quaternion GetQuaternion(string name) => Get<Quaternion>(StringToHash(name));
        public Quaternion GetQuaternion(int id) => Get<Quaternion>(id);
        public void SetQuaternion(string name, Quaternion value) => parameters[StringToHash(name)] = value;
        public void SetQuaternion(int id, Quaternion value) => parameters[id] = value;

        /// <summary>A trigger is a bool parameter that stays set until it is reset.</summary>
        public void SetTrigger(string name) => SetBool(name, true);
        public void SetTrigger(int id) => SetBool(id, true);
        public void ResetTrigger(string name) => SetBool(name, false);
        public void ResetTrigger(int id) => SetBool(id, false);

        public bool IsParameterControlledByCurve(string name) => false;
        public bool IsParameterControlledByCurve(int id) => false;

        public Vector3 GetIKPosition(AvatarIKGoal goal) => ikPositions.TryGetValue(goal, out var v) ? v : default(Vector3);
        public void SetIKPosition(AvatarIKGoal goal, Vector3 goalPosition) => ikPositions[goal] = goalPosition;
        public Quaternion GetIKRotation(AvatarIKGoal goal) => ikRotations.TryGetValue(goal, out var q) ? q : Quaternion.identity;
        public void SetIKRotation(AvatarIKGoal goal, Quaternion goalRotation) => ikRotations[goal] = goalRotation;
        public float GetIKPositionWeight(AvatarIKGoal goal) => ikPositionWeights.TryGetValue(goal, out var w) ? w : 0f;
        public void SetIKPositionWeight(AvatarIKGoal goal, float value) => ikPositionWeights[goal] = value;
        public float GetIKRotationWeight(AvatarIKGoal goal) => ikRotationWeights.TryGetValue(goal, out var w) ? w : 0f;
        public void SetIKRotationWeight(AvatarIKGoal goal, float value) => ikRotationWeights[goal] = value;

        public void SetLookAtPosition(Vector3 lookAtPosition)
        {
        }

        public void SetLookAtWeight(float weight, float bodyWeight = 0f, float headWeight = 1f, float eyesWeight = 0f, float clampWeight = 0.5f)
        {
        }

        public string GetLayerName(int layerIndex) => null;
        /// <summary>
        /// Unset layers give 0, layer 0 included, unlike Unity, where the base layer's weight is
        /// always 1.
        /// </summary>
        public float GetLayerWeight(int layerIndex) => layerWeights.TryGetValue(layerIndex, out var w) ? w : 0f;
        public void SetLayerWeight(int layerIndex, float weight) => layerWeights[layerIndex] = weight;

        /// <summary>
        /// State and transition queries give empty defaults whatever Play or CrossFade was called
        /// with, unlike Unity, which reports the running state.
        /// </summary>
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => default(AnimatorStateInfo);
        public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex) => default(AnimatorStateInfo);
        public AnimatorTransitionInfo GetAnimatorTransitionInfo(int layerIndex) => default(AnimatorTransitionInfo);
        public AnimationInfo[] GetCurrentAnimationClipState(int layerIndex) => new AnimationInfo[0];
        public AnimationInfo[] GetNextAnimationClipState(int layerIndex) => new AnimationInfo[0];
        public bool IsInTransition(int layerIndex) => false;

        /// <summary>
        /// Always null, even for a humanoid avatar, unlike Unity, which gives the mapped bone's
        /// transform.
        /// </summary>
        public Transform GetBoneTransform(HumanBodyBones humanBoneId) => null;
        public bool IsControlled(Transform transform) => false;

        /// <summary>
        /// Does nothing, so no later query sees the state, unlike Unity, which switches the layer
        /// to it.
        /// </summary>
        public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity)
        {
        }

        public void Play(int stateNameHash, int layer = -1, float normalizedTime = float.NegativeInfinity)
        {
        }

        public void CrossFade(string stateName, float transitionDuration, int layer = -1, float normalizedTime = float.NegativeInfinity)
        {
        }

        public void CrossFade(int stateNameHash, float transitionDuration, int layer = -1, float normalizedTime = float.NegativeInfinity)
        {
        }

        public void ForceStateNormalizedTime(float normalizedTime)
        {
        }

        public void MatchTarget(Vector3 matchPosition, Quaternion matchRotation, AvatarTarget targetBodyPart, MatchTargetWeightMask weightMask, float startNormalizedTime, float targetNormalizedTime = 1f)
        {
        }

        public void InterruptMatchTarget(bool completeMatch = true)
        {
        }

        public void SetTarget(AvatarTarget targetIndex, float targetNormalizedTime)
        {
        }

        public void Rebind()
        {
        }

        /// <summary>
        /// Does nothing, unlike Unity, which steps the animator forward by deltaTime.
        /// </summary>
        public void Update(float deltaTime)
        {
        }

        public void StartPlayback()
        {
        }

        public void StopPlayback()
        {
        }

        public void StartRecording(int frameCount)
        {
        }

        public void StopRecording()
        {
        }
    }
}
