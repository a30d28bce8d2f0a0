/*
 * Value type pairing a sandbox with a deployment GUID; equality and hashing compare both fields,
 * so two instances match only when both the sandbox and the deployment agree.
 */
using System;

namespace PelreTix.EpicOnlineServices
{
    public struct Deployment : IEquatable<Deployment>
    {
        public SandboxId SandboxId;

        public Guid DeploymentId;

        public bool Equals(Deployment other)
        {
            return this.SandboxId.Equals(other.SandboxId) && this.DeploymentId.Equals(other.DeploymentId);
        }

        public override bool Equals(object obj)
        {
            return obj is Deployment other && this.SandboxId.Equals(other.SandboxId) && this.DeploymentId.Equals(other.DeploymentId);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // unchecked lets the multiply by 397 wrap on overflow instead of throwing when
                // checked arithmetic is enabled.
                return (this.SandboxId.GetHashCode() * 397) ^ this.DeploymentId.GetHashCode();
            }
        }

        public override string ToString()
        {
            return $"SandboxId: {SandboxId}; DeploymentId {DeploymentId}";
        }
    }
}
