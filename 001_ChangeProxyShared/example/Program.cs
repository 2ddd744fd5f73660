using System;
using ChangeProxy.Shared.Security;

// A customer token as the server issues it, then as a customer might type it back.
var token = AuthCrypto.GenerateCustomerToken();
var typed = token.ToLowerInvariant().Replace('-', ' ');
var normalized = AuthCrypto.NormalizeToken(typed);
Console.WriteLine($"token:      {token}");
Console.WriteLine($"typed:      {typed}");
Console.WriteLine($"normalized: {normalized} (well formed: {AuthCrypto.IsWellFormedToken(normalized)})");

var stored = AuthCrypto.HashPassword("correct horse");
Console.WriteLine($"hash:       {stored}");
Console.WriteLine($"verify 'correct horse': {AuthCrypto.VerifyPassword("correct horse", stored)}");
Console.WriteLine($"verify 'wrong horse':   {AuthCrypto.VerifyPassword("wrong horse", stored)}");
