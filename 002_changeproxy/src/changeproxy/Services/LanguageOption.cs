/*
 * Holds one selectable language: its code, native name and flag image, all required at
 * initialization.
 */
using System.Windows;
using ChangeProxy.Models;

namespace ChangeProxy.Services;

public sealed class LanguageOption
{
    public required string Code { get; init; }
    public required string NativeName { get; init; }
    public required System.Windows.Media.ImageSource FlagImage { get; init; }
}
