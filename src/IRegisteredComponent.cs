/*
 * Implementers report, through one method, the base class type they are registered under.
 */
using System;

public interface IRegisteredComponent
{
    Type GetRegisteredComponentBaseClassType();
}
