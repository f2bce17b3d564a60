all: bin/launcher.exe bin/client.exe
bin/launcher.exe: src/launcher.cs
	mkdir -p bin
	mcs -target:winexe -r:System.Windows.Forms -out:$@ $<
bin/client.exe: stubs/client.cs
	mkdir -p bin
	mcs -out:$@ $<
test: all
	xvfb-run -a bash tests/run
.PHONY: all test
