/*
 * Declares ViewerException, an exception type with no members beyond those of Exception.
 */
using System;
using common.util;
using oz.cframework.util;

internal class ViewerException:Exception{}
