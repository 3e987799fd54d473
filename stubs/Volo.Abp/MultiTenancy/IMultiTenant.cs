// Stand-in for the package Volo.Abp.MultiTenancy.Abstractions: only the member that src/ uses.
using System;

namespace Volo.Abp.MultiTenancy;

/// <summary>
/// An object that belongs to a tenant; a null TenantId means the host.
/// </summary>
public interface IMultiTenant
{
    Guid? TenantId { get; }
}
