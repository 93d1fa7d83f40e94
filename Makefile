all: out/InBoardLauncher.exe out/Windows/InBoard.exe

out/InBoardLauncher.exe: src/InBoardLauncher.cs
	mkdir -p out
	mcs -target:winexe -r:System.Windows.Forms.dll -out:$@ $<

out/Windows/InBoard.exe: stubs/InBoard.cs
	mkdir -p out/Windows
	mcs -out:$@ $<

test: all
	bash tests/run.sh out
