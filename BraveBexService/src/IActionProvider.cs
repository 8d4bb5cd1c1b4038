/*
 * Contract for an object that hands out an Action delegate.
 */
using System;

internal interface IActionProvider
{
	Action GetAction();
}
