#!/usr/bin/env python3
"""The project's check: the view's compiled Connect must equal the one in the code.

src/MainWindow_WithExtraArea.Connect.xaml.cs holds the Connect method that wires the main window's
elements to their fields and handlers. The build's markup compiler writes its own Connect from
src/MainWindow_WithExtraArea.xaml into obj/.../MainWindow_WithExtraArea.g.cs (not compiled).
Both are read as a list of (id, field, type, events), namespaces aside; the first difference is
printed and the check fails on any. Run it after `dotnet build KLM.csproj`.
"""
import glob
import os
import re
import sys

ROOT = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
CASE = re.compile(r'^\s*case (\d+):', re.M)
FIELD = re.compile(r'this\.(\w+) = \(\(([\w.]+)\)\(target\)\);')
EVENT = re.compile(r'(?:this\.(\w+)|\(\(([\w.]+)\)\(target\)\))\.(\w+) \+= new ([\w.]+)\(this\.(\w+)\);')


def short(name):
    return name.rsplit('.', 1)[-1] if name else name


def connections(text):
    """The (id, field, type, events) of each case of the Connect method in text."""
    start = text.index('IComponentConnector.Connect(int connectionId, object target)')
    body = text[text.index('{', start):]
    depth = 0
    for end, ch in enumerate(body):
        depth += {'{': 1, '}': -1}.get(ch, 0)
        if depth == 0:
            break
    body = body[:end]
    marks = list(CASE.finditer(body))
    result = []
    for i, mark in enumerate(marks):
        chunk = body[mark.end():marks[i + 1].start() if i + 1 < len(marks) else len(body)]
        field = FIELD.search(chunk)
        events = [(short(e.group(2)) if e.group(2) else None, e.group(3), short(e.group(4)), e.group(5))
                  for e in EVENT.finditer(chunk)]
        if field:
            events = [(short(field.group(2)),) + e[1:] if e[0] is None else e for e in events]
        kind = short(field.group(2)) if field else (events[0][0] if events else None)
        result.append((int(mark.group(1)), field.group(1) if field else None, kind,
                       tuple(e[1:] for e in events)))
    return result


def main():
    written = os.path.join(ROOT, 'src', 'MainWindow_WithExtraArea.Connect.xaml.cs')
    generated = glob.glob(os.path.join(ROOT, 'obj', '**', 'MainWindow_WithExtraArea.g.cs'), recursive=True)
    if not generated:
        print('no MainWindow_WithExtraArea.g.cs under obj/: run `dotnet build KLM.csproj` first')
        print('0 passed, 1 failed')
        return 1
    generated = max(generated, key=os.path.getmtime)
    want = connections(open(written, encoding='utf-8').read())
    got = connections(open(generated, encoding='utf-8').read())
    for i in range(max(len(want), len(got))):
        w = want[i] if i < len(want) else None
        g = got[i] if i < len(got) else None
        if w != g:
            print('Connect differs at position %d:' % (i + 1))
            print('  in .Connect.xaml.cs: %s' % (w,))
            print('  from the XAML: %s' % (g,))
            print('0 passed, 1 failed')
            return 1
    print('Connect: %d connections equal (%s)' % (len(want), os.path.relpath(generated, ROOT)))
    print('1 passed, 0 failed')
    return 0


if __name__ == '__main__':
    sys.exit(main())
