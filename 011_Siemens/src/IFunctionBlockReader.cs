/*
 * Disposable reader that turns function block content request data into a content result.
 */
using System;
using Siemens.BT.H1DG;

internal interface IFunctionBlockReader : IDisposable
{
    FunctionBlockContentResult ReadFunctionBlockContent(FunctionBlockContentData data);
}
